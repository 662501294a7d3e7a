/*
 * Recreates the usp_MotoChoTax stored procedure by building its whole T-SQL text in one string and
 * running it on the caller's connection and transaction. The procedure walks the selected accounts
 * with a cursor. For each account it works out tax and amounts brought forward from earlier
 * periods of the same year. It then loads the journal lines of the chosen period range into the
 * temporary #Work table and derives each line's tax, net amount and counter-account for
 * tax-exclusive or tax-inclusive books. Next it fills display dates, a running tax balance, and
 * monthly and cumulative total rows. Once every account is done, it trims accounts with no lines,
 * copies #Work to WorkTaxMotoCho in debug mode, and returns #Work joined to its lookup tables.
 */
using System.Data.SqlClient;
using System.Linq;
using WELSAVO.KouekiZaimu6.DB;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        #region Alter

        /// <summary>
        /// Concatenates the procedure text fragment by fragment and sends it in one call at the
        /// end, so nothing reaches the database until the string is complete. It runs inside the
        /// caller's transaction, so if the caller rolls back, the procedure's previous definition
        /// stays in place. The order of the fragments is the order of the emitted statements.
        /// Inside the procedure, later steps read columns that earlier steps fill, so moving a
        /// block changes the results and not just the layout.
        /// </summary>
        private static void alter_11_0_52_usp_MotoChoTax(SqlConnection con, SqlTransaction txn)
        {
            string sql = string.Empty;

            #region usp_MotoChoTax

            // The prefix comes from generateDDLPrefix and must end in a T-SQL definition verb such
            // as CREATE or ALTER, because the text continues directly with " PROCEDURE". Every
            // fragment ends with SQL_NL. The many `--` comments inside the emitted text depend on
            // that line break to end them; without it, everything after the first such comment
            // would be commented out.
            sql = generateDDLPrefix("usp_MotoChoTax") + " PROCEDURE [dbo].[usp_MotoChoTax]" + SQL_NL;
            sql += "(" + SQL_NL;
            // @calcIds and @calcIde are M集計期間 IDs bounding the report. Detail lines use an
            // inclusive BETWEEN on 集計ID. Brought-forward amounts use IDs of the same [Year] that
            // are strictly lower than @calcIds, so the code treats IDs within a year as
            // chronological.
            sql += "    @calcIds int," + SQL_NL;
            sql += "    @calcIde int," + SQL_NL;
            // intValueList is a table type whose column val holds the IDs. Table-valued parameters
            // must be declared READONLY in T-SQL. If the list is empty, the account cursor returns
            // no rows, and the procedure returns an empty result apart from any rows printed in
            // debug mode.
            sql += "    @itemIdList as intValueList READONLY,      --ItemID（科目内部ID）" + SQL_NL;
            // Business segment IDs matched against J仕訳Head.事業区分ID in both the brought-forward sums
            // and the detail loads. An empty list leaves every brought-forward amount at zero and
            // loads no detail lines, while each account still gets its carry row.
            sql += "    @SubSegIDList intValueList READONLY," + SQL_NL;
            // Values matched against M科目.大中小細. An account in @itemIdList whose level is not in
            // this list is skipped entirely.
            sql += "    @kamokuLevelList as intValueList READONLY, --対象の科目階層" + SQL_NL;
            // 0 writes zero monthly and cumulative rows for months without lines. 1 writes total
            // rows only for periods that have lines for the account.
            sql += "    @excludeNoDataMonth as bit,                --取引ない月の印字有無" + SQL_NL;
            // Values 1 and 2 both trigger the same deletion after the account loop, which removes
            // accounts that have no detail rows. Any other value keeps every account.
            sql += "    @printKamoku int,                          --印刷科目" + SQL_NL;
            // When 1, the final #Work contents are also written to WorkTaxMotoCho before the
            // result set is returned.
            sql += "    @IsDebug as bit" + SQL_NL;
            sql += ") AS" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "    set nocount off" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "    --" + SQL_NL;
            sql += "    declare @Year smallint" + SQL_NL;
            // If @calcIds matches no M集計期間 row, @Year stays NULL. Every "[Year] = @Year" filter
            // then matches nothing, so brought-forward amounts come out as zero.
            sql += "    select @Year = [Year] from M集計期間 where [ID] = @calcIds" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "    --集計" + SQL_NL;
            // Runs before #Work is created and before any journal or master table is read below,
            // once per call. It is not repeated per account.
            sql += "    exec dbo.usp_Addup '', @Year" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "    --" + SQL_NL;
            // Scratch table holding every output row for all accounts. It is created inside the
            // procedure, so it disappears when the procedure ends. Detail rows are inserted with
            // raw amounts and zero tax and totals, and filled in by the later UPDATE steps. The final SELECT returns this table
            // with lookups joined on.
            sql += "    CREATE TABLE #Work" + SQL_NL;
            sql += "    (" + SQL_NL;
            sql += "        subSegId [int]," + SQL_NL;
            sql += "        ItemID [int] NULL," + SQL_NL;
            sql += "        kamokuId [nvarchar](13)," + SQL_NL;
            sql += "        inpId [int]," + SQL_NL;
            sql += "        kamokuName [nvarchar](50)," + SQL_NL;
            sql += "        kamokuShortName [nvarchar](20)," + SQL_NL;
            sql += "        kamokuDispName [nvarchar](30)," + SQL_NL;
            // recordType is 0 for the carry-forward row, 1 for a journal detail row, 2 for a
            // monthly total and 3 for a cumulative total. drcrType is 0 for rows taken from the
            // debit side of a journal line and 1 for the credit side.
            sql += "        recordType [int]," + SQL_NL;
            sql += "        drcrType [bit]," + SQL_NL;
            sql += "        slipDate [date]," + SQL_NL;
            sql += "        slipDateDspStyle [nvarchar](5)," + SQL_NL;
            sql += "        remark1 [nvarchar](40)," + SQL_NL;
            sql += "        remark2 [nvarchar](40)," + SQL_NL;
            sql += "        remark3 [nvarchar](40)," + SQL_NL;
            sql += "        taxId [int]," + SQL_NL;
            sql += "        taxName [nvarchar](50)," + SQL_NL;
            sql += "        taxShortName [nvarchar](20)," + SQL_NL;
            sql += "        invoiceSegType [int]," + SQL_NL;
            sql += "        invoiceSegName [nvarchar](50)," + SQL_NL;
            sql += "        invoiceSegNameShort [nvarchar](50)," + SQL_NL;
            sql += "        symbol [nvarchar](50)," + SQL_NL;
            sql += "        taxAmo [money]," + SQL_NL;
            sql += "        drAmo [money]," + SQL_NL;
            sql += "        crAmo [money]," + SQL_NL;
            sql += "        taxOutAmo [money]," + SQL_NL;
            sql += "        total [money]," + SQL_NL;
            sql += "        balance [money]," + SQL_NL;
            sql += "        id [int]," + SQL_NL;
            sql += "        calcId [int]," + SQL_NL;
            sql += "        termName [nvarchar](5)," + SQL_NL;
            sql += "        slipNo [int]," + SQL_NL;
            sql += "        --UkagaiNo [nvarchar] (12)," + SQL_NL;
            // taxRowNo starts as the journal line's Seq. In tax-exclusive mode it is lowered by
            // one on tax lines, so it then points at the line just before, whose amount and
            // counter-account are read in.
            sql += "        taxRowNo [int]," + SQL_NL;
            sql += "        aiteItemId [int]," + SQL_NL;
            sql += "        aiteKamokuId [nvarchar](13)," + SQL_NL;
            sql += "        aiteKamokuName [nvarchar](50)," + SQL_NL;
            sql += "        aiteKamokuShortName [nvarchar](20)," + SQL_NL;
            sql += "        aiteKamokuDispName [nvarchar](30)," + SQL_NL;
            // baseItemId holds the account being processed by the outer cursor. Nearly every
            // statement inside the loop filters on it, so earlier accounts' rows are not touched
            // again. Total rows also carry it so cumulative sums stay per account.
            sql += "        baseItemId [int]," + SQL_NL;
            sql += "        baseKamokuId [nvarchar](13)," + SQL_NL;
            sql += "        checkFLG [bit]," + SQL_NL;
            sql += "        payeeId [int]," + SQL_NL;
            sql += "        payeeCd [int]," + SQL_NL;
            sql += "        payeeName [nvarchar](50)," + SQL_NL;
            sql += "        payeeNameShort [nvarchar](30)," + SQL_NL;
            // idcol is an identity column: a unique key per row that increases in insertion order.
            // The cursors use it to update exactly one row and as the last sort key to break ties.
            sql += "        [idcol] [int] NOT NULL IDENTITY" + SQL_NL;
            sql += "    )" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "    --" + SQL_NL;
            // @fraction selects how tax is rounded: 1, 2 or 3, traced in the tax-inclusive block
            // below. Any other value leaves inclusive tax at zero. @singleSlip and @aite are read
            // here as well.
            sql += "    declare @tax int --1 本則 2 簡易 3 なし" + SQL_NL;
            sql += "    declare @taxInOut int --1 内 2 外" + SQL_NL;
            sql += "    declare @taxBulkIndividual int --1 一括 2 個別" + SQL_NL;
            sql += "    declare @fraction int" + SQL_NL;
            sql += "    declare @singleSlip tinyint" + SQL_NL;
            sql += "    declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行" + SQL_NL;
            sql += "" + SQL_NL;
            // M法人設定 is read without a WHERE clause, so the values come from one of its rows. If
            // the table is empty, all these variables stay NULL. Then @taxInOut = 2 is false and
            // the tax-inclusive brought-forward branch runs, but neither per-line tax block runs
            // later.
            sql += "    select @tax = 消費税" + SQL_NL;
            sql += "        , @fraction = 消費税端数処理" + SQL_NL;
            sql += "        , @taxInOut = 内外" + SQL_NL;
            sql += "        , @taxBulkIndividual = 一括個別" + SQL_NL;
            sql += "        , @singleSlip = 単一仕訳" + SQL_NL;
            sql += "        , @aite = 相手科目" + SQL_NL;
            sql += "    from M法人設定" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "    --" + SQL_NL;
            sql += "    --declare @kamokuId nvarchar(13)" + SQL_NL;
            sql += "    declare @itemId int" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "    --" + SQL_NL;
            // Accounts are processed in 入力ID order. DspOff = 0 excludes hidden accounts even if
            // they appear in @itemIdList. Each account passes through carry, detail, tax, date,
            // balance and total steps before the next one is fetched.
            sql += "    DECLARE Data CURSOR FOR SELECT ItemID" + SQL_NL;
            sql += "                            FROM M科目" + SQL_NL;
            sql += "                            --WHERE 科目ID BETWEEN @kamokuIds AND @kamokuIde" + SQL_NL;
            sql += "                            WHERE ItemID IN (select val from @itemIdList)" + SQL_NL;
            sql += "                                AND DspOff = 0" + SQL_NL;
            sql += "                                AND 大中小細 IN (select val from @kamokuLevelList)" + SQL_NL;
            sql += "                            ORDER BY 入力ID" + SQL_NL;
            sql += "                            --ORDER BY Sort" + SQL_NL;
            sql += "    OPEN Data" + SQL_NL;
            sql += "" + SQL_NL;
            // This is the usual T-SQL cursor loop: fetch once before the WHILE, then fetch again
            // as the last statement of the body. If that final fetch were missing, the loop would
            // never end.
            sql += "    FETCH Data INTO @itemId" + SQL_NL;
            sql += "    WHILE (@@fetch_status = 0)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "        begin" + SQL_NL;
            sql += "" + SQL_NL;
            // A DECLARE with an initializer runs again on every pass through the loop, so these
            // four sums restart at 0 for each account. The tax-inclusive branch adds to them with
            // +=, which depends on this reset.
            sql += "            declare @drAmo money = 0" + SQL_NL;
            sql += "            declare @crAmo money = 0" + SQL_NL;
            sql += "            declare @drTax money = 0" + SQL_NL;
            sql += "            declare @crTax money = 0" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "            --" + SQL_NL;
            // Tax-exclusive books: tax sits on journal lines of its own. The code looks for lines
            // of this account whose account is in the set selected by 科目ID 'A1099' or 'B1099'. It
            // then takes the related amount from the line whose Seq is one lower.
            sql += "            if (@taxInOut = 2)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                begin" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --外税の場合" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --消費税金額" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --借" + SQL_NL;
            // SUM over no rows returns NULL, so @drTax can become NULL here. The isnull calls
            // after the branch turn it back into 0. Only lines with UsedSW = 1 and no 仮登録 flag
            // count, from periods of the same year before @calcIds.
            sql += "                    SELECT @drTax = SUM(J仕訳BodyK.借金額)" + SQL_NL;
            sql += "                    FROM" + SQL_NL;
            sql += "                    (" + SQL_NL;
            sql += "                        SELECT J仕訳Head.id," + SQL_NL;
            sql += "                            J仕訳BodyK.Seq AS [No]" + SQL_NL;
            sql += "                        FROM J仕訳Head " + SQL_NL;
            sql += "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                            AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "							AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "							AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "                    ) t" + SQL_NL;
            // The join goes back to the same (id, Seq) row that the inner query found. A line
            // therefore counts only when its own DrItemID is both this account and one of the
            // accounts whose 科目ID is 'A1099' or 'B1099'.
            sql += "                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq" + SQL_NL;
            sql += "                        AND t.id = J仕訳BodyK.id" + SQL_NL;
            sql += "                    WHERE (J仕訳BodyK.DrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --貸" + SQL_NL;
            // Same rule as the debit query, but on the credit side: the line's CrItemID must be
            // this account and belong to the 'A1099'/'B1099' set, and its 貸金額 is summed.
            sql += "                    SELECT @crTax = SUM(J仕訳BodyK.貸金額)" + SQL_NL;
            sql += "                    FROM" + SQL_NL;
            sql += "                    (" + SQL_NL;
            sql += "                        SELECT J仕訳Head.id," + SQL_NL;
            sql += "                            J仕訳BodyK.Seq AS [No]" + SQL_NL;
            sql += "                        FROM J仕訳Head " + SQL_NL;
            sql += "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                            AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "							AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "							AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "                    ) t" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq" + SQL_NL;
            sql += "                        AND t.id = J仕訳BodyK.id" + SQL_NL;
            sql += "                    WHERE (J仕訳BodyK.CrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --取引金額" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --借" + SQL_NL;
            // The amount is read from the line with Seq one lower than each line of this account.
            // For example, a line of this account at Seq 4 contributes the 借金額 of Seq 3. Unlike
            // the tax query, there is no 'A1099'/'B1099' condition here. A line at Seq 1 finds no
            // Seq 0 and contributes nothing.
            sql += "                    SELECT @drAmo = SUM(J仕訳BodyK.借金額)" + SQL_NL;
            sql += "                    FROM" + SQL_NL;
            sql += "                    (" + SQL_NL;
            sql += "                        SELECT J仕訳Head.id," + SQL_NL;
            sql += "                            J仕訳BodyK.Seq AS [No]" + SQL_NL;
            sql += "                        FROM J仕訳Head " + SQL_NL;
            sql += "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "						WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                            AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "							AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "							AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "                    ) t" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK ON t.[No] - 1 = J仕訳BodyK.Seq" + SQL_NL;
            sql += "                        AND t.id = J仕訳BodyK.id" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --貸" + SQL_NL;
            // Credit counterpart: for each prior-period line whose CrItemID is this account, it
            // adds the 貸金額 of the line with Seq one lower. The result may be NULL and is fixed to
            // 0 after the branch.
            sql += "                    SELECT @crAmo = SUM(J仕訳BodyK.貸金額)" + SQL_NL;
            sql += "                    FROM" + SQL_NL;
            sql += "                    (" + SQL_NL;
            sql += "                        SELECT J仕訳Head.id," + SQL_NL;
            sql += "                            J仕訳BodyK.Seq AS [No]" + SQL_NL;
            sql += "                        FROM J仕訳Head " + SQL_NL;
            sql += "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "						WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                            AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "							AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "							AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "                    ) t" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK ON t.[No] - 1 = J仕訳BodyK.Seq" + SQL_NL;
            sql += "                        AND t.id = J仕訳BodyK.id" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            else" + SQL_NL;
            sql += "                begin" + SQL_NL;
            sql += "" + SQL_NL;
            // Tax-inclusive books: journal amounts include tax. Tax is therefore backed out per
            // line at each rate and then summed. The tax goes to @drTax/@crTax and the rest to
            // @drAmo/@crAmo.
            sql += "                    --内税の場合" + SQL_NL;
            sql += "" + SQL_NL;
            // @a holds the gross sum, and @a1, @a2 and @a3 the tax under the three rounding modes.
            // All four are reassigned by every SELECT below, because an aggregate SELECT always
            // returns one row, with NULLs when nothing matches.
            sql += "                    declare @a money" + SQL_NL;
            sql += "                    declare @a1 money" + SQL_NL;
            sql += "                    declare @a2 money" + SQL_NL;
            sql += "                    declare @a3 money" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --借" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --5%" + SQL_NL;
            // Tax is rounded per line and then summed, which can differ from rounding the total.
            // ROUND with a third argument of 1 truncates. For lines of 1100 and 1000 at the 10%
            // rate, mode 1 gives 100 + 90 = 190, not 190.9 rounded as a whole.
            sql += "                    SELECT @a = Sum(借金額)" + SQL_NL;
            sql += "                        , @a1 = Sum(round(借金額 * 5 / 105, 0, 1))" + SQL_NL;
            sql += "                        , @a2 = Sum(round((借金額 * 5 / 105) + 0.9, 0, 1))" + SQL_NL;
            sql += "                        , @a3 = Sum(round((借金額 * 5 / 105) + 0.5, 0, 1))" + SQL_NL;
            sql += "                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "                    INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "                    WHERE 課税 = 1" + SQL_NL;
            sql += "                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                        AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            // The 借消費税ID ranges in this condition pick the debit lines for the block labelled 5%.
            // Only rows whose M消費税.課税 is 1 are included.
            sql += "                        AND (借消費税ID <= 58 AND (借消費税ID <> 5 AND 借消費税ID <> 6))" + SQL_NL;
            sql += "						--AND M消費税.TaxRate = 5" + SQL_NL;
            sql += "						AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            // Worked for a 1000 line at 5%: 1000*5/105 = 47.619. Mode 1 truncates to 47. Mode 2
            // adds 0.9 and truncates, giving 48. Mode 3 adds 0.5 and truncates, giving 48. Mode 2
            // is not a true ceiling: at 8%, 74.074 + 0.9 = 74.974 truncates to 74.
            sql += "                    if (@fraction = 1)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            // The amount added is the gross minus the tax chosen by the same mode, so tax plus
            // amount always equals the gross. For example, gross 2100 with mode-1 tax 190 adds
            // 1910 to @drAmo.
            sql += "                            set @drTax += isnull(@a1, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "                    " + SQL_NL;
            sql += "                    if (@fraction = 2)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a2, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "                    " + SQL_NL;
            sql += "                    if (@fraction = 3)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a3, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              --8%" + SQL_NL;
            sql += "      --              SELECT @a = Sum(借金額)" + SQL_NL;
            sql += "      --                  , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + SQL_NL;
            sql += "      --                  , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + SQL_NL;
            sql += "      --                  , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + SQL_NL;
            sql += "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + SQL_NL;
            sql += "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "      --              WHERE 課税 = 1" + SQL_NL;
            sql += "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "      --                  AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "      --                  AND ((5 <= 借消費税ID AND 借消費税ID <= 6) OR (61 <= 借消費税ID AND 借消費税ID <= 97))" + SQL_NL;
            sql += "						--AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						--AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 1)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @drTax += isnull(@a1, 0)" + SQL_NL;
            sql += "      --                      set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 2)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @drTax += isnull(@a2, 0)" + SQL_NL;
            sql += "      --                      set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 3)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @drTax += isnull(@a3, 0)" + SQL_NL;
            sql += "      --                      set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              --8%（軽減税率）" + SQL_NL;
            sql += "      --              SELECT @a = Sum(借金額)" + SQL_NL;
            sql += "      --                  , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + SQL_NL;
            sql += "      --                  , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + SQL_NL;
            sql += "      --                  , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + SQL_NL;
            sql += "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + SQL_NL;
            sql += "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "      --              WHERE 課税 = 1" + SQL_NL;
            sql += "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "      --                  AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "      --                  AND (105 <= 借消費税ID AND 借消費税ID <= 197)" + SQL_NL;
            sql += "						--AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						--AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 1)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @drTax += isnull(@a1, 0)" + SQL_NL;
            sql += "      --                      set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 2)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @drTax += isnull(@a2, 0)" + SQL_NL;
            sql += "      --                      set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 3)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @drTax += isnull(@a3, 0)" + SQL_NL;
            sql += "      --                      set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --8%" + SQL_NL;
            sql += "                    --8%（軽減税率）" + SQL_NL;
            // A single block covers both 8% labels. Its 借消費税ID condition unions three ID ranges,
            // and each debit line falls into at most one of this block, the 5% block and the 10%
            // block.
            sql += "                    SELECT @a = Sum(借金額)" + SQL_NL;
            sql += "                        , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + SQL_NL;
            sql += "                        , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + SQL_NL;
            sql += "                        , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + SQL_NL;
            sql += "                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "                    INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "                    WHERE 課税 = 1" + SQL_NL;
            sql += "                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                        AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "						AND ((5 <= 借消費税ID AND 借消費税ID <= 6) " + SQL_NL;
            sql += "							OR (61 <= 借消費税ID AND 借消費税ID <= 97)" + SQL_NL;
            sql += "							OR (105 <= 借消費税ID AND 借消費税ID <= 197))" + SQL_NL;
            sql += "						--AND M消費税.TaxRate = 8" + SQL_NL;
            sql += "						AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            // Same mode selection as the 5% block: the tax and the remainder are added to the
            // running sums. For 1000 at 8%, 1000*8/108 = 74.074 gives 74 under all three modes.
            sql += "                    if (@fraction = 1)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a1, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 2)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a2, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 3)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a3, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --10%" + SQL_NL;
            // The debit 10% block takes every 借消費税ID from 205 up. For 1000: 90.909 gives 90 in
            // mode 1 and 91 in modes 2 and 3. For 1100: 100 in every mode, because 100.9 truncates
            // back to 100.
            sql += "                    SELECT @a = Sum(借金額)" + SQL_NL;
            sql += "                        , @a1 = Sum(round(借金額 * 10 / 110, 0, 1))" + SQL_NL;
            sql += "                        , @a2 = Sum(round((借金額 * 10 / 110) + 0.9, 0, 1))" + SQL_NL;
            sql += "                        , @a3 = Sum(round((借金額 * 10 / 110) + 0.5, 0, 1))" + SQL_NL;
            sql += "                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "                    INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + SQL_NL;
            sql += "                    WHERE 課税 = 1" + SQL_NL;
            sql += "                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                        AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "                        AND (205 <= 借消費税ID)" + SQL_NL;
            sql += "						--AND M消費税.TaxRate = 10" + SQL_NL;
            sql += "						AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 1)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a1, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 2)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a2, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 3)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @drTax += isnull(@a3, 0)" + SQL_NL;
            sql += "                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --貸" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --5%" + SQL_NL;
            // The credit side chooses its rows by M消費税.TaxRate = 5, not by 貸消費税ID ranges. A credit
            // line's bucket therefore depends on the rate stored in M消費税 for its tax ID.
            sql += "                    SELECT @a = Sum(貸金額)" + SQL_NL;
            sql += "                        , @a1 = Sum(round(貸金額 * 5 / 105, 0, 1))" + SQL_NL;
            sql += "                        , @a2 = Sum(round((貸金額 * 5 / 105) + 0.9, 0, 1))" + SQL_NL;
            sql += "                        , @a3 = Sum(round((貸金額 * 5 / 105) + 0.5, 0, 1))" + SQL_NL;
            sql += "                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "                    INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "                    WHERE 課税 = 1" + SQL_NL;
            sql += "                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                        AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "                        --AND (貸消費税ID <= 58 AND (貸消費税ID <> 5 AND 貸消費税ID <> 6))" + SQL_NL;
            sql += "						AND M消費税.TaxRate = 5" + SQL_NL;
            sql += "						AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 1)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            // Credit tax and credit amount build up separately from debit. The carry row later
            // nets them using 正残区分.
            sql += "                            set @crTax += isnull(@a1, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 2)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a2, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 3)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a3, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              --8%" + SQL_NL;
            sql += "      --              SELECT @a = Sum(貸金額)" + SQL_NL;
            sql += "      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + SQL_NL;
            sql += "      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + SQL_NL;
            sql += "      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + SQL_NL;
            sql += "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + SQL_NL;
            sql += "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "      --              WHERE 課税 = 1" + SQL_NL;
            sql += "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "      --                  AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "      --                  AND ((5 <= 貸消費税ID AND 貸消費税ID <= 6) OR (61 <= 貸消費税ID AND 貸消費税ID <= 97))" + SQL_NL;
            sql += "						--AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						--AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 1)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @crTax += isnull(@a1, 0)" + SQL_NL;
            sql += "      --                      set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 2)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @crTax += isnull(@a2, 0)" + SQL_NL;
            sql += "      --                      set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 3)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @crTax += isnull(@a3, 0)" + SQL_NL;
            sql += "      --                      set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              --8%（軽減税率）" + SQL_NL;
            sql += "      --              SELECT @a = Sum(貸金額)" + SQL_NL;
            sql += "      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + SQL_NL;
            sql += "      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + SQL_NL;
            sql += "      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + SQL_NL;
            sql += "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + SQL_NL;
            sql += "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "      --              WHERE 課税 = 1" + SQL_NL;
            sql += "      --                  AND J仕訳Head.集計ID < @calcIds" + SQL_NL;
            sql += "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "      --                  AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "      --                  AND (105 <= 貸消費税ID AND 貸消費税ID <= 197)" + SQL_NL;
            sql += "						--AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						--AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 1)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @crTax += isnull(@a1, 0)" + SQL_NL;
            sql += "      --                      set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 2)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @crTax += isnull(@a2, 0)" + SQL_NL;
            sql += "      --                      set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "      --              if (@fraction = 3)" + SQL_NL;
            sql += "      --                  begin" + SQL_NL;
            sql += "      --                      set @crTax += isnull(@a3, 0)" + SQL_NL;
            sql += "      --                      set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "      --                  end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --8%" + SQL_NL;
            sql += "                    --8%（軽減税率）" + SQL_NL;
            // Credit 8% rows are those whose M消費税.TaxRate is 8. Modes and accumulation work the
            // same as in the debit block.
            sql += "                    SELECT @a = Sum(貸金額)" + SQL_NL;
            sql += "                        , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + SQL_NL;
            sql += "                        , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + SQL_NL;
            sql += "                        , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + SQL_NL;
            sql += "                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "                    INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "                    WHERE 課税 = 1" + SQL_NL;
            sql += "                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                        AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "                        --AND (105 <= 貸消費税ID AND 貸消費税ID <= 197)" + SQL_NL;
            sql += "						AND M消費税.TaxRate = 8" + SQL_NL;
            sql += "						AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 1)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a1, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 2)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a2, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 3)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a3, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --10%" + SQL_NL;
            // Credit 10% rows are those whose M消費税.TaxRate is 10. Lines whose rate is none of 5, 8
            // or 10 add nothing to either credit sum.
            sql += "                    SELECT @a = Sum(貸金額)" + SQL_NL;
            sql += "                        , @a1 = Sum(round(貸金額 * 10 / 110, 0, 1))" + SQL_NL;
            sql += "                        , @a2 = Sum(round((貸金額 * 10 / 110) + 0.9, 0, 1))" + SQL_NL;
            sql += "                        , @a3 = Sum(round((貸金額 * 10 / 110) + 0.5, 0, 1))" + SQL_NL;
            sql += "                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + SQL_NL;
            sql += "                    INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + SQL_NL;
            sql += "                    WHERE 課税 = 1" + SQL_NL;
            sql += "                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + SQL_NL;
            sql += "                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + SQL_NL;
            sql += "                        AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "                        --AND (205 <= 貸消費税ID)" + SQL_NL;
            sql += "						AND M消費税.TaxRate = 10" + SQL_NL;
            sql += "						AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "						AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 1)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a1, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 2)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a2, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    if (@fraction = 3)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @crTax += isnull(@a3, 0)" + SQL_NL;
            sql += "                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "                end" + SQL_NL;
            sql += "" + SQL_NL;
            // Both branches can leave NULL here: the exclusive sums when no line matches.
            // Replacing NULL with 0 keeps the carry arithmetic below from turning the whole carry
            // row NULL.
            sql += "            set @drTax = isnull(@drTax, 0)" + SQL_NL;
            sql += "            set @drAmo = isnull(@drAmo, 0)" + SQL_NL;
            sql += "            set @crTax = isnull(@crTax, 0)" + SQL_NL;
            sql += "            set @crAmo = isnull(@crAmo, 0)" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "            --繰越を#Workへ" + SQL_NL;
            // One carry row per account is written even when every sum is 0. This row also seeds
            // the running balance. Example with 正残区分 = 1, drTax 190, crTax 40, drAmo 1910, crAmo
            // 400: taxAmo 150, taxOutAmo 2310, total 1660, balance 150.
            sql += "            INSERT INTO #Work" + SQL_NL;
            sql += "            (" + SQL_NL;
            sql += "                subSegId" + SQL_NL;
            sql += "                , itemId" + SQL_NL;
            sql += "                , recordType" + SQL_NL;
            sql += "                , slipDate" + SQL_NL;
            sql += "                , remark3" + SQL_NL;
            sql += "                , taxId" + SQL_NL;
            sql += "                , taxAmo" + SQL_NL;
            sql += "                , drAmo" + SQL_NL;
            sql += "                , crAmo" + SQL_NL;
            sql += "                , taxOutAmo" + SQL_NL;
            sql += "                , total" + SQL_NL;
            sql += "                , balance" + SQL_NL;
            sql += "                , calcId" + SQL_NL;
            sql += "                , taxRowNo" + SQL_NL;
            sql += "                , baseItemId" + SQL_NL;
            sql += "                , checkFLG" + SQL_NL;
            sql += "            )" + SQL_NL;
            // subSegId 0 and calcId 0 mark the carry row. calcId 0 keeps it inside every
            // cumulative sum, which uses calcId <= period ID, and out of every monthly sum.
            sql += "            SELECT 0" + SQL_NL;
            sql += "                , @itemId" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            // The row is dated on the first day of @calcIds. On a date tie, its calcId of 0 sorts
            // it ahead of detail rows in both cursors below. It stays first as long as no detail
            // line is dated before that day.
            sql += "                , (select StartDate from M集計期間 where ID = @calcIds)" + SQL_NL;
            sql += "                , '繰　越'" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , (@drTax * 正残区分) - (@crTax * 正残区分)" + SQL_NL;
            sql += "                , @drAmo" + SQL_NL;
            sql += "                , @crAmo" + SQL_NL;
            sql += "                , @drAmo + @crAmo" + SQL_NL;
            // total is the net amount plus the net tax, each multiplied by the account's 正残区分
            // before the difference is taken.
            sql += "                , ((@drAmo * 正残区分) - (@crAmo * 正残区分)) + ((@drTax * 正残区分) - (@crTax * 正残区分))" + SQL_NL;
            sql += "                , (@drTax * 正残区分) - (@crTax * 正残区分)" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , @itemId" + SQL_NL;
            sql += "                , 1" + SQL_NL;
            // Selecting from M科目 gives exactly one row for the account and brings 正残区分 into scope
            // for the expressions above.
            sql += "            FROM M科目" + SQL_NL;
            sql += "            WHERE ItemID = @itemId" + SQL_NL;

            sql += "" + SQL_NL;
            sql += "            --期間内取引" + SQL_NL;
            sql += "--            INSERT INTO #Work" + SQL_NL;
            sql += "--            (" + SQL_NL;
            sql += "--                subSegId" + SQL_NL;
            sql += "--				, itemId" + SQL_NL;
            sql += "--                --, kamokuId" + SQL_NL;
            sql += "--                , recordType" + SQL_NL;
            sql += "--                , drcrType" + SQL_NL;
            sql += "--                , slipDate" + SQL_NL;
            sql += "--                , remark1" + SQL_NL;
            sql += "--                , remark2" + SQL_NL;
            sql += "--                , taxId" + SQL_NL;
            sql += "--                , taxAmo" + SQL_NL;
            sql += "--                , drAmo" + SQL_NL;
            sql += "--                , crAmo" + SQL_NL;
            sql += "--                , total" + SQL_NL;
            sql += "--                , balance" + SQL_NL;
            sql += "--                , id" + SQL_NL;
            sql += "--                , calcId" + SQL_NL;
            sql += "--                , termName" + SQL_NL;
            sql += "--                , slipNo" + SQL_NL;
            sql += "--                , taxRowNo" + SQL_NL;
            sql += "--                --, aiteItemId" + SQL_NL;
            sql += "--                , baseItemId" + SQL_NL;
            sql += "--                , checkFLG" + SQL_NL;
            sql += "--            )" + SQL_NL;
            sql += "--            SELECT J仕訳Head.事業区分ID" + SQL_NL;
            sql += "--                , DrItemID" + SQL_NL;
            sql += "--                , 1" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 伝票日付" + SQL_NL;
            sql += "--                , J仕訳BodyK.摘要1" + SQL_NL;
            sql += "--                , J仕訳BodyK.摘要2" + SQL_NL;
            sql += "--                , 借消費税ID" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 借金額" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , J仕訳Head.id" + SQL_NL;
            sql += "--                , 集計ID" + SQL_NL;
            sql += "--                , TermName" + SQL_NL;
            sql += "--                , 伝票番号" + SQL_NL;
            sql += "----                        , Seq + 1" + SQL_NL;
            sql += "--				, Seq" + SQL_NL;
            sql += "--                --, CASE WHEN J仕訳BodyK.借金額 = J仕訳BodyK.貸金額 THEN CrItemID ELSE NULL END" + SQL_NL;
            sql += "--                , @itemId" + SQL_NL;
            sql += "--                , 1" + SQL_NL;
            sql += "--            FROM J仕訳Head" + SQL_NL;
            sql += "--            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "--            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + SQL_NL;
            sql += "--            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + SQL_NL;
            sql += "--                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + SQL_NL;
            sql += "--                AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;

            sql += "" + SQL_NL;
            sql += "--            UNION ALL" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "--            SELECT J仕訳Head.事業区分ID" + SQL_NL;
            sql += "--                , CrItemID" + SQL_NL;
            sql += "--                , 1" + SQL_NL;
            sql += "--                , 1" + SQL_NL;
            sql += "--                , 伝票日付" + SQL_NL;
            sql += "--                , J仕訳BodyK.摘要1" + SQL_NL;
            sql += "--                , J仕訳BodyK.摘要2" + SQL_NL;
            sql += "--                , 貸消費税ID" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 貸金額" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , 0" + SQL_NL;
            sql += "--                , J仕訳Head.id" + SQL_NL;
            sql += "--                , 集計ID" + SQL_NL;
            sql += "--                , TermName" + SQL_NL;
            sql += "--                , 伝票番号" + SQL_NL;
            sql += "--                --, Seq + 1" + SQL_NL;
            sql += "--				, Seq" + SQL_NL;
            sql += "--                --, CASE WHEN J仕訳BodyK.貸金額 = J仕訳BodyK.借金額 THEN DrItemID ELSE NULL END" + SQL_NL;
            sql += "--                , @itemId" + SQL_NL;
            sql += "--                , 1" + SQL_NL;
            sql += "--            FROM J仕訳Head" + SQL_NL;
            sql += "--            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "--            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + SQL_NL;
            sql += "--            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + SQL_NL;
            sql += "--                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + SQL_NL;
            sql += "--                AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;

            sql += "" + SQL_NL;
            // Loads every line of this account within @calcIds..@calcIde: one row per debit-side
            // match and one per credit-side match. Amounts start at the line's own amount, tax
            // and total start at 0, and all are filled by the tax-mode blocks below. checkFLG starts at 1 and baseItemId is this
            // account.
            sql += "            INSERT INTO #Work" + SQL_NL;
            sql += "            (" + SQL_NL;
            sql += "                subSegId" + SQL_NL;
            sql += "                , itemId" + SQL_NL;
            sql += "                , recordType" + SQL_NL;
            sql += "                , drcrType" + SQL_NL;
            sql += "                , slipDate" + SQL_NL;
            sql += "                , remark1" + SQL_NL;
            sql += "                , remark2" + SQL_NL;
            sql += "                , taxId" + SQL_NL;
            sql += "                , taxAmo" + SQL_NL;
            sql += "                , drAmo" + SQL_NL;
            sql += "                , crAmo" + SQL_NL;
            sql += "                , total" + SQL_NL;
            sql += "                , balance" + SQL_NL;
            sql += "                , id" + SQL_NL;
            sql += "                , calcId" + SQL_NL;
            sql += "                , termName" + SQL_NL;
            sql += "                , slipNo" + SQL_NL;
            sql += "                , taxRowNo" + SQL_NL;
            sql += "                , baseItemId" + SQL_NL;
            sql += "                , checkFLG" + SQL_NL;
            sql += "                , payeeId" + SQL_NL;
            sql += "                , payeeName" + SQL_NL;
            sql += "                , invoiceSegType" + SQL_NL;
            sql += "            )" + SQL_NL;
            sql += "            SELECT J仕訳Head.事業区分ID" + SQL_NL;
            sql += "                , DrItemID" + SQL_NL;
            sql += "                , 1" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 伝票日付" + SQL_NL;
            sql += "                , J仕訳BodyK.摘要1" + SQL_NL;
            sql += "                , J仕訳BodyK.摘要2" + SQL_NL;
            sql += "                , 借消費税ID" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 借金額" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , J仕訳Head.id" + SQL_NL;
            sql += "                , 集計ID" + SQL_NL;
            sql += "                , TermName" + SQL_NL;
            sql += "                , 伝票番号" + SQL_NL;
            sql += "				--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + SQL_NL;
            // taxRowNo starts as the line's own Seq. The tax-exclusive block then lowers it to
            // reach the line before.
            sql += "                , Seq" + SQL_NL;
            sql += "                , @itemId" + SQL_NL;
            sql += "                , 1" + SQL_NL;
            // The partner ID and name come from the side of the journal line that matched: 借
            // fields for debit rows, 貸 fields for credit rows. The final SELECT uses them to
            // choose between master data and the stored name.
            sql += "                , 借取引先ID" + SQL_NL;
            sql += "                , 借取引先名" + SQL_NL;
            sql += "                , DrInvoiceSegType" + SQL_NL;
            sql += "            FROM J仕訳Head" + SQL_NL;
            sql += "            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + SQL_NL;
            // There is no Year or UsedSW-on-period condition apart from the one below. The period
            // range alone decides which lines appear. BETWEEN includes both @calcIds and @calcIde.
            sql += "            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + SQL_NL;
            sql += "                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + SQL_NL;
            sql += "                AND J仕訳BodyK.DrItemID = @itemId" + SQL_NL;
            sql += "                AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "                AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            // UNION ALL keeps duplicates. A line that has this account on both sides produces two
            // rows, one with drcrType 0 and one with drcrType 1.
            sql += "            UNION ALL" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            SELECT J仕訳Head.事業区分ID" + SQL_NL;
            sql += "                , CrItemID" + SQL_NL;
            sql += "                , 1" + SQL_NL;
            sql += "                , 1" + SQL_NL;
            sql += "                , 伝票日付" + SQL_NL;
            sql += "                , J仕訳BodyK.摘要1" + SQL_NL;
            sql += "                , J仕訳BodyK.摘要2" + SQL_NL;
            sql += "                , 貸消費税ID" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 貸金額" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , 0" + SQL_NL;
            sql += "                , J仕訳Head.id" + SQL_NL;
            sql += "                , 集計ID" + SQL_NL;
            sql += "                , TermName" + SQL_NL;
            sql += "                , 伝票番号" + SQL_NL;
            sql += "				--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + SQL_NL;
            sql += "                , Seq" + SQL_NL;
            sql += "                , @itemId" + SQL_NL;
            sql += "                , 1" + SQL_NL;
            sql += "                , 貸取引先ID" + SQL_NL;
            sql += "                , 貸取引先名" + SQL_NL;
            sql += "                , CrInvoiceSegType" + SQL_NL;
            sql += "            FROM J仕訳Head" + SQL_NL;
            sql += "            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + SQL_NL;
            sql += "            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + SQL_NL;
            sql += "            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + SQL_NL;
            sql += "                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + SQL_NL;
            sql += "                AND J仕訳BodyK.CrItemID = @itemId" + SQL_NL;
            sql += "                AND J仕訳Head.UsedSW = 1" + SQL_NL;
            sql += "                AND ISNULL(仮登録, 0) = 0" + SQL_NL;
            sql += "" + SQL_NL;
            // Tax-exclusive per-line work: first mark the tax lines and give them their tax
            // amount, then pull the amount, tax ID, remarks and counter-account from the line they
            // point to.
            sql += "            if (@taxInOut = 2)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                --外税" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                BEGIN" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --借方" + SQL_NL;
            // Only debit rows whose own journal line has a DrItemID in the 'A1099'/'B1099' set get
            // a tax amount. Other debit rows keep taxAmo 0 and their original taxRowNo.
            sql += "                    UPDATE #Work SET" + SQL_NL;
            sql += "                        CheckFLG = 1" + SQL_NL;
            sql += "                        , taxAmo = QK.借金額 * 正残区分" + SQL_NL;
            // The decrement runs in the same UPDATE as taxAmo, so the join above still matched on
            // the original Seq. The next UPDATE reads the lowered value, which points at the
            // preceding line.
            sql += "                        , taxRowNo = taxRowNo - 1" + SQL_NL;
            sql += "                    FROM #Work" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK AS QK ON (#Work.taxRowNo = QK.Seq)" + SQL_NL;
            sql += "                        AND #Work.id = QK.id" + SQL_NL;
            sql += "                    WHERE #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        AND recordType = 1" + SQL_NL;
            sql += "                        AND (QK.DrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + SQL_NL;
            sql += "                        AND #Work.drcrType = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --不要な行の削除" + SQL_NL;
            sql += "                    DELETE FROM #Work" + SQL_NL;
            sql += "                    WHERE #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        AND #Work.drcrType = 0" + SQL_NL;
            sql += "                        AND CheckFLG = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --貸方" + SQL_NL;
            sql += "                    UPDATE #Work SET" + SQL_NL;
            sql += "                        CheckFLG = 1" + SQL_NL;
            // Credit tax is multiplied by 正残区分 * -1, so credit tax moves the balance the opposite
            // way from debit tax for the same account.
            sql += "                        , taxAmo = QK.貸金額 * (正残区分 * -1)" + SQL_NL;
            sql += "                        , taxRowNo = taxRowNo - 1" + SQL_NL;
            sql += "                    FROM #Work" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK AS QK ON (#Work.taxRowNo = QK.Seq)" + SQL_NL;
            sql += "                        AND #Work.id = QK.id" + SQL_NL;
            sql += "                    WHERE #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        AND recordType = 1" + SQL_NL;
            sql += "                        AND (QK.CrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + SQL_NL;
            sql += "                        AND #Work.drcrType = 1" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --不要な行の削除" + SQL_NL;
            sql += "                    DELETE FROM #Work" + SQL_NL;
            sql += "                    WHERE #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        AND #Work.drcrType = 1" + SQL_NL;
            sql += "                        AND CheckFLG = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --借方" + SQL_NL;
            // Joins each debit row to the line named by taxRowNo. A taxRowNo of 0 means the tax
            // line was Seq 1, and it is mapped back to Seq 1 itself. Example: tax 100 at Seq 2,
            // base line Seq 1 debit 1000 on another account X. Then aiteItemId = X, drAmo = 1000,
            // total = 1100, and taxId and remarks come from Seq 1.
            sql += "                    UPDATE w SET" + SQL_NL;
            sql += "                        aiteItemId = CASE WHEN j.DrItemID = @itemId THEN CrItemID ELSE DrItemID END" + SQL_NL;
            // When the referenced line's debit account is this account, as for a tax line that
            // points to itself, the amount stays 0 and total is just the tax. The counter-account
            // is then taken from the other side of that line.
            sql += "                        , drAmo = CASE WHEN j.DrItemID = @itemId THEN 0 ELSE j.借金額 * 正残区分 END" + SQL_NL;
            sql += "                        , taxId = 借消費税ID" + SQL_NL;
            sql += "                        , total = CASE WHEN j.DrItemID = @itemId THEN taxAmo ELSE taxAmo + j.借金額 * 正残区分 END" + SQL_NL;
            sql += "                        , remark1 = 摘要1" + SQL_NL;
            sql += "                        , remark2 = 摘要2" + SQL_NL;
            sql += "                    FROM #Work AS w" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON w.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK AS j ON (CASE WHEN w.taxRowNo = 0 THEN 1 ELSE w.taxRowNo END) = j.Seq" + SQL_NL;
            sql += "                        AND w.id = j.id" + SQL_NL;
            sql += "                    WHERE recordType = 1" + SQL_NL;
            sql += "                        AND drcrType = 0" + SQL_NL;
            sql += "                        AND w.ItemID = @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --貸方" + SQL_NL;
            // Credit counterpart: amounts use 貸金額 multiplied by (正残区分 * -1), and taxId comes from
            // 貸消費税ID of the referenced line.
            sql += "                    UPDATE w SET" + SQL_NL;
            sql += "                        aiteItemId = CASE WHEN j.CrItemID = @itemId THEN DrItemID ELSE CrItemID END" + SQL_NL;
            sql += "                        , crAmo = CASE WHEN j.CrItemID = @itemId THEN 0 ELSE j.貸金額 * (正残区分 * -1) END" + SQL_NL;
            sql += "                        , taxId = 貸消費税ID" + SQL_NL;
            sql += "                        , total = CASE WHEN j.CrItemID = @itemId THEN taxAmo ELSE taxAmo + j.貸金額 * (正残区分 * -1) END" + SQL_NL;
            sql += "                        , remark1 = 摘要1" + SQL_NL;
            sql += "                        , remark2 = 摘要2" + SQL_NL;
            sql += "                    FROM #Work AS w" + SQL_NL;
            sql += "                    INNER JOIN M科目 ON w.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    INNER JOIN J仕訳BodyK AS j ON (CASE WHEN w.taxRowNo = 0 THEN 1 ELSE w.taxRowNo END) = j.Seq" + SQL_NL;
            sql += "                        AND w.id = j.id" + SQL_NL;
            sql += "                    WHERE recordType = 1" + SQL_NL;
            sql += "                        AND drcrType = 1" + SQL_NL;
            sql += "                        AND w.ItemID = @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                END" + SQL_NL;
            sql += "" + SQL_NL;
            // Tax-inclusive per-line work: each block handles one rate for one side. It sets total
            // to the signed gross and taxAmo to the tax inside it, using the rounding mode held in
            // @fraction. Only rows whose drAmo or crAmo is non-zero are matched.
            sql += "            if (@taxInOut = 1)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                --内税" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                begin" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --借方" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --5%" + SQL_NL;
            sql += "                    update #Work set" + SQL_NL;
            sql += "                        total = drAmo * 正残区分" + SQL_NL;
            // A @fraction other than 1, 2 or 3, or an M消費税 row whose 課税 is not 1, gives taxAmo 0.
            // The rounding follows the brought-forward calculation, applied to the single row's
            // signed amount.
            sql += "                        , taxAmo = case @fraction" + SQL_NL;
            sql += "                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 5 / 105, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 5 / 105) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 5 / 105) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        else 0 end" + SQL_NL;
            sql += "                    from #Work" + SQL_NL;
            sql += "                    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        and #Work.drAmo <> 0" + SQL_NL;
            sql += "                        and recordType = 1" + SQL_NL;
            sql += "                        and drcrType = 0" + SQL_NL;
            sql += "                        --and (taxId <= 58 AND (taxId <> 5 AND taxId <> 6))" + SQL_NL;
            // This block selects rows whose M消費税.TaxRate is 5. The joined M消費税 row comes from the
            // detail row's taxId.
            sql += "						and M消費税.TaxRate = 5" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    ----8%" + SQL_NL;
            sql += "                    --update #Work set" + SQL_NL;
            sql += "                    --    total = drAmo * 正残区分" + SQL_NL;
            sql += "                    --    , taxAmo = case @fraction" + SQL_NL;
            sql += "                    --                    when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    else 0 end" + SQL_NL;
            sql += "                    --from #Work" + SQL_NL;
            sql += "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    --where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                    --    and #Work.drAmo <> 0" + SQL_NL;
            sql += "                    --    and recordType = 1" + SQL_NL;
            sql += "                    --    and drcrType = 0" + SQL_NL;
            sql += "                    --    and ((5 <= taxId and taxId <= 6) OR (61 <= taxId and taxId <= 97))" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    ----8%（軽減税率）" + SQL_NL;
            sql += "                    --update #Work set" + SQL_NL;
            sql += "                    --    total = drAmo * 正残区分" + SQL_NL;
            sql += "                    --    , taxAmo = case @fraction" + SQL_NL;
            sql += "                    --                    when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    else 0 end" + SQL_NL;
            sql += "                    --from #Work" + SQL_NL;
            sql += "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    --where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                    --    and #Work.drAmo <> 0" + SQL_NL;
            sql += "                    --    and recordType = 1" + SQL_NL;
            sql += "                    --    and drcrType = 0" + SQL_NL;
            sql += "                    --    and (105 <= taxId and taxId <= 197)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --8%" + SQL_NL;
            sql += "                    --8%（軽減税率）" + SQL_NL;
            sql += "                    update #Work set" + SQL_NL;
            sql += "                        total = drAmo * 正残区分" + SQL_NL;
            sql += "                        , taxAmo = case @fraction" + SQL_NL;
            sql += "                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        else 0 end" + SQL_NL;
            sql += "                    from #Work" + SQL_NL;
            sql += "                    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        and #Work.drAmo <> 0" + SQL_NL;
            sql += "                        and recordType = 1" + SQL_NL;
            sql += "                        and drcrType = 0" + SQL_NL;
            sql += "                        --and (105 <= taxId and taxId <= 197)" + SQL_NL;
            // This block handles rate 8 and uses the 8/108 factor. For a signed gross of 1080: 80
            // under every mode.
            sql += "                        and M消費税.TaxRate = 8" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --10%" + SQL_NL;
            sql += "                    update #Work set" + SQL_NL;
            sql += "                        total = drAmo * 正残区分" + SQL_NL;
            sql += "                        , taxAmo = case @fraction" + SQL_NL;
            sql += "                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 10 / 110, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 10 / 110) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 10 / 110) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        else 0 end" + SQL_NL;
            sql += "                    from #Work" + SQL_NL;
            sql += "                    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        and #Work.drAmo <> 0" + SQL_NL;
            sql += "                        and recordType = 1" + SQL_NL;
            sql += "                        and drcrType = 0" + SQL_NL;
            sql += "                        --and (205 <= taxId)" + SQL_NL;
            // This block handles rate 10 and uses the 10/110 factor. For a signed gross of 1000:
            // 90 under mode 1 and 91 under modes 2 and 3.
            sql += "                        and M消費税.TaxRate = 10" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --貸方" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --5%" + SQL_NL;
            sql += "                    update #Work set" + SQL_NL;
            // Credit rows are signed with (正残区分 * -1) before tax is taken, so total and taxAmo
            // have the opposite sign from a debit row of the same size.
            sql += "                        total = crAmo * (正残区分 * -1)" + SQL_NL;
            sql += "                        , taxAmo = case @fraction " + SQL_NL;
            sql += "                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 5 / 105, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 5 / 105) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 5 / 105) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        else 0 end" + SQL_NL;
            sql += "                    from #Work" + SQL_NL;
            sql += "                    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        and #Work.crAmo <> 0" + SQL_NL;
            sql += "                        and recordType = 1" + SQL_NL;
            sql += "                        and drcrType = 1" + SQL_NL;
            sql += "                        --and (taxId <= 58 AND (taxId <> 5 AND taxId <> 6))" + SQL_NL;
            sql += "                        and M消費税.TaxRate = 5" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    ----8%" + SQL_NL;
            sql += "                    --update #Work set" + SQL_NL;
            sql += "                    --    total = crAmo * (正残区分 * -1)" + SQL_NL;
            sql += "                    --    , taxAmo = case @fraction" + SQL_NL;
            sql += "                    --                    when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    else 0 end" + SQL_NL;
            sql += "                    --from #Work" + SQL_NL;
            sql += "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    --where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                    --    and #Work.crAmo <> 0" + SQL_NL;
            sql += "                    --    and recordType = 1" + SQL_NL;
            sql += "                    --    and drcrType = 1" + SQL_NL;
            sql += "                    --    and ((5 <= taxId and taxId <= 6) OR 61 <= taxId)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    ----8%（軽減税率）" + SQL_NL;
            sql += "                    --update #Work set" + SQL_NL;
            sql += "                    --    total = crAmo * (正残区分 * -1)" + SQL_NL;
            sql += "                    --    , taxAmo = case @fraction" + SQL_NL;
            sql += "                    --                    when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                    --                    else 0 end" + SQL_NL;
            sql += "                    --from #Work" + SQL_NL;
            sql += "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    --where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                    --    and #Work.crAmo <> 0" + SQL_NL;
            sql += "                    --    and recordType = 1" + SQL_NL;
            sql += "                    --    and drcrType = 1" + SQL_NL;
            sql += "                    --    and (105 <= taxId)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --8%" + SQL_NL;
            sql += "                    --8%（軽減税率）" + SQL_NL;
            sql += "                    update #Work set" + SQL_NL;
            sql += "                        total = crAmo * (正残区分 * -1)" + SQL_NL;
            sql += "                        , taxAmo = case @fraction" + SQL_NL;
            sql += "                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        else 0 end" + SQL_NL;
            sql += "                    from #Work" + SQL_NL;
            sql += "                    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        and #Work.crAmo <> 0" + SQL_NL;
            sql += "                        and recordType = 1" + SQL_NL;
            sql += "                        and drcrType = 1" + SQL_NL;
            sql += "                        --and (105 <= taxId)" + SQL_NL;
            sql += "                        and M消費税.TaxRate = 8" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --10%" + SQL_NL;
            sql += "                    update #Work set" + SQL_NL;
            sql += "                        total = crAmo * (正残区分 * -1)" + SQL_NL;
            sql += "                        , taxAmo = case @fraction" + SQL_NL;
            sql += "                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 10 / 110, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 10 / 110) + 0.9, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 10 / 110) + 0.5, 0, 1) else 0 end" + SQL_NL;
            sql += "                                        else 0 end" + SQL_NL;
            sql += "                    from #Work" + SQL_NL;
            sql += "                    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                    inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "                    where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                        and #Work.crAmo <> 0" + SQL_NL;
            sql += "                        and recordType = 1" + SQL_NL;
            sql += "                        and drcrType = 1" + SQL_NL;
            sql += "                        --and (205 <= taxId)" + SQL_NL;
            sql += "                        and M消費税.TaxRate = 10" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            --" + SQL_NL;
            // Makes taxAmo non-NULL for all this account's rows before it is used below. A NULL
            // here would turn total, drAmo and crAmo NULL and break the running balance.
            sql += "            update #Work set" + SQL_NL;
            sql += "            taxAmo = 0" + SQL_NL;
            sql += "            where taxAmo is null" + SQL_NL;
            sql += "                and #Work.baseItemId = @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            // In tax-exclusive mode, total is recomputed for every row of the account, including
            // the carry row. Continuing the example: 1000 - 0 + 100 = 1100.
            sql += "            if (@taxInOut = 2)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                update #Work set" + SQL_NL;
            sql += "                    total = (drAmo * 正残区分) - (crAmo * 正残区分) + taxAmo" + SQL_NL;
            sql += "                from #Work" + SQL_NL;
            sql += "                inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "                where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            --" + SQL_NL;
            // Net amount = total - tax, applied only where an amount is already non-zero, so the
            // side that was empty stays 0. In the exclusive example, drAmo = 1100 - 100 = 1000.
            sql += "            update #Work set " + SQL_NL;
            sql += "                drAmo = (total - taxAmo) " + SQL_NL;
            sql += "            where drAmo <> 0 and #Work.baseItemId = @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            update #Work set crAmo = (total - taxAmo) where crAmo <> 0 and #Work.baseItemId = @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            --" + SQL_NL;
            // When @tax is 1, the name comes from 一括名称 or 個別名称 according to @taxBulkIndividual.
            // When @tax is 2, it comes from 簡易名称. Any other @tax gives an empty string rather than
            // NULL.
            sql += "            update #Work set" + SQL_NL;
            sql += "                taxName = case when @tax = 1 then" + SQL_NL;
            sql += "                    case when @taxBulkIndividual = 1 then" + SQL_NL;
            sql += "                        一括名称 else 個別名称 end" + SQL_NL;
            sql += "                    else" + SQL_NL;
            sql += "                        case when @tax = 2 then" + SQL_NL;
            sql += "                            簡易名称 else '' end" + SQL_NL;
            sql += "                    end" + SQL_NL;
            sql += "                ," + SQL_NL;
            sql += "                taxShortName = case when @tax = 1 then" + SQL_NL;
            sql += "                    case when @taxBulkIndividual = 1 then" + SQL_NL;
            sql += "                        一括略称 else 個別略称 end" + SQL_NL;
            sql += "                    else" + SQL_NL;
            sql += "                        case when @tax = 2 then" + SQL_NL;
            sql += "                            簡易略称 else '' end" + SQL_NL;
            sql += "                    end" + SQL_NL;
            sql += "            from #Work" + SQL_NL;
            sql += "            inner join M消費税 on #Work.taxId = M消費税.ID" + SQL_NL;
            sql += "            where #Work.baseItemId = @itemId" + SQL_NL;
            // The carry row has taxId 0, and rows whose taxId is NULL or missing from M消費税 are
            // skipped, so those rows keep NULL tax names.
            sql += "                and taxId is not null and 0 < taxid" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "            --" + SQL_NL;
            // Account names are copied only to detail rows. Carry and total rows leave them NULL.
            sql += "            update #Work set" + SQL_NL;
            sql += "                kamokuName = 名称" + SQL_NL;
            sql += "                , kamokuShortName = 略称" + SQL_NL;
            sql += "                , kamokuDispName = 科目表示用" + SQL_NL;
            sql += "            from #Work" + SQL_NL;
            sql += "            inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;
            sql += "            where recordType = 1" + SQL_NL;
            sql += "                and (#Work.baseItemId = @itemId and #Work.itemId is not null)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            ----" + SQL_NL;
            sql += "            --update #Work set" + SQL_NL;
            sql += "            --    aiteKamokuName = 名称" + SQL_NL;
            sql += "            --    , aiteKamokuShortName = 略称" + SQL_NL;
            sql += "            --    , aiteKamokuDispName = 科目表示用" + SQL_NL;
            sql += "            --from #Work" + SQL_NL;
            sql += "            --inner join M科目 on #Work.aiteKamokuId = M科目.科目ID" + SQL_NL;
            sql += "            --where recordType = 1" + SQL_NL;
            sql += "            --    and (#Work.baseKamokuId = @kamokuId and aiteKamokuId is not null)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            --" + SQL_NL;
            // Computed after the net amounts above, so it adds net debit and net credit, not
            // gross. Only one of them is normally non-zero on a detail row.
            sql += "            update #Work set" + SQL_NL;
            sql += "                taxOutAmo = drAmo + crAmo" + SQL_NL;
            sql += "            where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                and recordType = 1" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            /* 表示用日付 */" + SQL_NL;
            // Walks this account's detail rows in the same order that the balance cursor uses, so
            // the date labels match the printed sequence.
            sql += "            declare ddCursor CURSOR FOR" + SQL_NL;
            sql += "                select slipDate" + SQL_NL;
            sql += "                    , idCol" + SQL_NL;
            sql += "                from #Work" + SQL_NL;
            sql += "                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + SQL_NL;
            sql += "                where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                    and recordType in (1)" + SQL_NL;
            sql += "                order by baseItemId" + SQL_NL;
            sql += "                    , slipDate" + SQL_NL;
            sql += "                    , calcId" + SQL_NL;
            sql += "                    , M事業区分.Sort" + SQL_NL;
            sql += "                    , M事業区分.DspID" + SQL_NL;
            sql += "                    , slipNo" + SQL_NL;
            sql += "                    , idCol" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "            declare @dSlipDate as date" + SQL_NL;
            sql += "            declare @dIdCol as int" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            declare @cur_slipDate as date" + SQL_NL;
            // Starting one day before the period's first day means the first detail row always
            // gets a date label, unless it is dated that very day.
            sql += "            select @cur_slipDate = dateadd(day, -1, StartDate) from M集計期間 where ID = @calcIds" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            open ddCursor" + SQL_NL;
            sql += "            FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            while @@FETCH_STATUS = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                begin" + SQL_NL;
            // Only the first row of each new date gets a label. For example, two rows on 4/3 and
            // one on 4/5 get "4.3", NULL, "4.5". A NULL slipDate makes the comparison unknown, so
            // that row is skipped.
            sql += "                    if (@cur_slipDate <> @dSlipDate)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @cur_slipDate = @dSlipDate" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                            update #Work set" + SQL_NL;
            // The label is the month, a dot and the day with no zero padding, for example "12.1".
            // It fits the nvarchar(5) column.
            sql += "                                slipDateDspStyle = CAST(MONTH(@cur_slipDate) As nvarchar) + '.' + CAST(DAY(@cur_slipDate) as nvarchar)" + SQL_NL;
            sql += "                            where idCol = @dIdCol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                end" + SQL_NL;
            sql += "" + SQL_NL;
            // Each cursor is closed and deallocated at the end of every account's pass. Otherwise
            // the DECLARE with the same name on the next pass would fail because that cursor
            // already exists.
            sql += "            close ddCursor" + SQL_NL;
            sql += "            deallocate ddCursor" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "            /* 残高の計算 */" + SQL_NL;
            // Running tax balance: rows are ordered by date, then period, then segment Sort and
            // DspID (the carry row's segment 0 normally has no match and sorts as NULL first),
            // then slip number and insertion order. Only taxAmo is accumulated; amounts do not
            // affect the balance.
            sql += "            declare wzCursor CURSOR FOR" + SQL_NL;
            sql += "                select itemId" + SQL_NL;
            sql += "                    , calcId" + SQL_NL;
            sql += "                    , drcrType" + SQL_NL;
            sql += "                    , taxAmo" + SQL_NL;
            sql += "                    , balance" + SQL_NL;
            sql += "                    , baseItemId" + SQL_NL;
            sql += "                    , idCol" + SQL_NL;
            sql += "                from #Work" + SQL_NL;
            sql += "                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + SQL_NL;
            sql += "                where #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                    and recordType in (0, 1)" + SQL_NL;
            sql += "                order by baseItemId" + SQL_NL;
            sql += "                    , slipDate" + SQL_NL;
            sql += "                    , calcId" + SQL_NL;
            sql += "                    , M事業区分.Sort" + SQL_NL;
            sql += "                    , M事業区分.DspID" + SQL_NL;
            sql += "                    , slipNo" + SQL_NL;
            sql += "                    , idCol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            declare @wItemId as int" + SQL_NL;
            sql += "--            declare @wKamokuId as nvarchar(13)" + SQL_NL;
            sql += "            declare @wCalcId as int" + SQL_NL;
            sql += "            declare @wDrCrType as bit" + SQL_NL;
            sql += "            declare @wTaxAmo as money" + SQL_NL;
            sql += "            declare @wBalance as money" + SQL_NL;
            sql += "--            declare @wBaseKamokuId as nvarchar(13)" + SQL_NL;
            sql += "            declare @wBaseItemId as int" + SQL_NL;
            sql += "            declare @widCol as int" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "--            declare @cur_kamokuId as nvarchar(13) = ''" + SQL_NL;
            // Both variables are declared with initializers inside the account loop, so they
            // restart at 0 for every account.
            sql += "            declare @cur_itemId as int = 0" + SQL_NL;
            sql += "            declare @zan as money = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            open wzCursor" + SQL_NL;
            sql += "            FETCH NEXT FROM wzCursor into @wItemId, @wCalcId, @wDrCrType, @wTaxAmo, @wBalance, @wBaseItemId, @widCol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            while @@FETCH_STATUS = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                begin" + SQL_NL;
            // The first fetched row, normally the carry row, seeds @zan with its taxAmo and keeps
            // the balance it was inserted with. Every later row adds its taxAmo. Example: carry
            // 150, then rows 100 and -30 give balances 250 and 220.
            sql += "                    if (@cur_itemId <> @wBaseItemId)" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @cur_itemId = @wBaseItemId" + SQL_NL;
            sql += "                            set @zan = @wTaxAmo" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "                    else" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            set @zan += @wTaxAmo" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                            UPDATE #Work SET" + SQL_NL;
            sql += "                            Balance = @zan" + SQL_NL;
            sql += "                            WHERE [idcol] = @widCol" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    FETCH NEXT FROM wzCursor into @wItemId, @wCalcId, @wDrCrType, @wTaxAmo, @wBalance, @wBaseItemId, @widCol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            close wzCursor" + SQL_NL;
            sql += "            deallocate wzCursor" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            --月計と累計の計算" + SQL_NL;
            sql += "            declare @id int" + SQL_NL;
            sql += "            declare @edate date" + SQL_NL;
            sql += "            declare @termType tinyint" + SQL_NL;
            sql += "            declare @termName nvarchar(10)" + SQL_NL;
            sql += "" + SQL_NL;
            // Only periods of TermType 0 or 5 within the range get total rows, in ID order. Other
            // term types are still covered by the detail rows and by later cumulative sums,
            // because those use calcId <= the period ID.
            sql += "            DECLARE tCursor CURSOR FOR SELECT ID" + SQL_NL;
            sql += "                                            , EndDate" + SQL_NL;
            sql += "                                            , TermType" + SQL_NL;
            sql += "                                            , TermName" + SQL_NL;
            sql += "                                        FROM M集計期間" + SQL_NL;
            sql += "                                        WHERE (@calcIds <= ID AND ID <= @calcIde)" + SQL_NL;
            sql += "                                            AND TermType in (0, 5)" + SQL_NL;
            sql += "                                        ORDER BY ID" + SQL_NL;
            sql += "            OPEN tCursor" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            FETCH tCursor INTO @id, @edate, @termType, @termName" + SQL_NL;
            sql += "            WHILE (@@fetch_status = 0)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                begin" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    --月計" + SQL_NL;
            // This branch is taken only when the account has no rows in this period and empty
            // months are wanted. It then writes explicit zero totals, since summing nothing would
            // insert no row.
            sql += "                    if NOT EXISTS (select * from #Work where baseItemId = @itemId and calcId = @id) and @excludeNoDataMonth = 0" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                        " + SQL_NL;
            // The zero rows are written only for TermType 0. A TermType 5 period without rows gets
            // no total lines at all.
            sql += "                            if @termType = 0" + SQL_NL;
            sql += "                            " + SQL_NL;
            sql += "                                begin" + SQL_NL;
            sql += "                                " + SQL_NL;
            sql += "                                    INSERT INTO #Work" + SQL_NL;
            sql += "                                    (" + SQL_NL;
            sql += "                                        itemId" + SQL_NL;
            sql += "                                        , recordType" + SQL_NL;
            sql += "                                        , slipDate" + SQL_NL;
            sql += "                                        , remark3" + SQL_NL;
            sql += "                                        , taxAmo" + SQL_NL;
            sql += "                                        , drAmo" + SQL_NL;
            sql += "                                        , crAmo" + SQL_NL;
            sql += "                                        , taxOutAmo" + SQL_NL;
            sql += "                                        , total" + SQL_NL;
            sql += "                                        , calcId" + SQL_NL;
            sql += "                                        , baseItemId" + SQL_NL;
            sql += "                                        , checkFLG" + SQL_NL;
            sql += "                                    )" + SQL_NL;
            sql += "                                    SELECT @itemId" + SQL_NL;
            sql += "                                        , 2" + SQL_NL;
            sql += "                                        , @edate" + SQL_NL;
            sql += "                                        , CASE WHEN @termType = 0 THEN CAST(MONTH(@edate) AS nvarchar) ELSE @termName END + '　月　計'" + SQL_NL;
            sql += "                                        , 0" + SQL_NL;
            sql += "                                        , 0" + SQL_NL;
            sql += "                                        , 0" + SQL_NL;
            sql += "                                        , 0" + SQL_NL;
            sql += "                                        , 0" + SQL_NL;
            sql += "                                        , @id" + SQL_NL;
            sql += "                                        , @itemId" + SQL_NL;
            sql += "                                        , 1" + SQL_NL;
            sql += "                                    " + SQL_NL;
            sql += "                                    --累計" + SQL_NL;
            sql += "                                    INSERT INTO #Work" + SQL_NL;
            sql += "                                    (" + SQL_NL;
            sql += "                                        itemId" + SQL_NL;
            sql += "                                        , recordType" + SQL_NL;
            sql += "                                        , slipDate" + SQL_NL;
            sql += "                                        , remark3" + SQL_NL;
            sql += "                                        , taxAmo" + SQL_NL;
            sql += "                                        , drAmo" + SQL_NL;
            sql += "                                        , crAmo" + SQL_NL;
            sql += "                                        , taxOutAmo" + SQL_NL;
            sql += "                                        , total" + SQL_NL;
            sql += "                                        , calcId" + SQL_NL;
            sql += "                                        , baseItemId" + SQL_NL;
            sql += "                                        , checkFLG" + SQL_NL;
            sql += "                                    )" + SQL_NL;
            // The cumulative row sums carry and detail rows (recordType <= 1) up to this period.
            // Earlier monthly and cumulative rows are excluded, so they are not counted twice.
            // Example: carry taxAmo 150, then April rows 100 and 50: April cumulative 300, and an
            // empty May stays at 300.
            sql += "                                    SELECT @itemId" + SQL_NL;
            sql += "                                        , 3" + SQL_NL;
            sql += "                                        , @edate" + SQL_NL;
            sql += "                                        , '累　計'" + SQL_NL;
            sql += "                                        , SUM(taxAmo)" + SQL_NL;
            sql += "                                        , SUM(drAmo)" + SQL_NL;
            sql += "                                        , SUM(crAmo)" + SQL_NL;
            sql += "                                        , SUM(taxOutAmo)" + SQL_NL;
            sql += "                                        , SUM(total)" + SQL_NL;
            sql += "                                        , @id" + SQL_NL;
            sql += "                                        , @itemId" + SQL_NL;
            sql += "                                        , 1" + SQL_NL;
            sql += "                                    FROM #Work" + SQL_NL;
            sql += "                                    WHERE #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                                        and calcId <= @id" + SQL_NL;
            sql += "                                        and recordType <= 1" + SQL_NL;
            sql += "                                    GROUP BY #Work.baseItemId" + SQL_NL;
            sql += "                                " + SQL_NL;
            sql += "                                end" + SQL_NL;

            sql += "" + SQL_NL;
            sql += "                        end" + SQL_NL;
            // When the period has rows, this sums them into the monthly row. When
            // @excludeNoDataMonth is 1 and the period is empty, the GROUP BY over zero rows
            // returns nothing, so neither the monthly nor the cumulative row is inserted.
            sql += "                    else" + SQL_NL;
            sql += "                        begin" + SQL_NL;
            sql += "                            INSERT INTO #Work" + SQL_NL;
            sql += "                            (" + SQL_NL;
            sql += "                                itemId" + SQL_NL;
            sql += "                                , recordType" + SQL_NL;
            sql += "                                , slipDate" + SQL_NL;
            sql += "                                , remark3" + SQL_NL;
            sql += "                                , taxAmo" + SQL_NL;
            sql += "                                , drAmo" + SQL_NL;
            sql += "                                , crAmo" + SQL_NL;
            sql += "                                , taxOutAmo" + SQL_NL;
            sql += "                                , total" + SQL_NL;
            sql += "                                , calcId" + SQL_NL;
            sql += "                                , baseItemId" + SQL_NL;
            sql += "                                , checkFLG" + SQL_NL;
            sql += "                            )" + SQL_NL;
            sql += "                            SELECT @itemId" + SQL_NL;
            sql += "                                , 2" + SQL_NL;
            sql += "                                , @edate" + SQL_NL;
            sql += "                                , CASE WHEN @termType = 0 THEN CAST(MONTH(@edate) AS nvarchar) ELSE @termName END + '　月　計'" + SQL_NL;
            sql += "                                , SUM(taxAmo)" + SQL_NL;
            sql += "                                , SUM(drAmo)" + SQL_NL;
            sql += "                                , SUM(crAmo)" + SQL_NL;
            sql += "                                , SUM(taxOutAmo)" + SQL_NL;
            sql += "                                , SUM(total)" + SQL_NL;
            sql += "                                , @id" + SQL_NL;
            sql += "                                , @itemId" + SQL_NL;
            sql += "                                , 1" + SQL_NL;
            sql += "                            FROM #Work" + SQL_NL;
            sql += "                            WHERE #Work.baseItemId = @itemId" + SQL_NL;
            // No recordType filter is needed here: while this statement runs, only this period's
            // detail rows carry calcId = @id. The total rows for @id are inserted by this
            // statement and the next one. The carry row's calcId of 0 keeps it out.
            sql += "                                and calcId = @id" + SQL_NL;
            sql += "                            GROUP BY #Work.baseItemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                            --累計" + SQL_NL;
            sql += "                            INSERT INTO #Work" + SQL_NL;
            sql += "                            (" + SQL_NL;
            sql += "                                itemId" + SQL_NL;
            sql += "                                , recordType" + SQL_NL;
            sql += "                                , slipDate" + SQL_NL;
            sql += "                                , remark3" + SQL_NL;
            sql += "                                , taxAmo" + SQL_NL;
            sql += "                                , drAmo" + SQL_NL;
            sql += "                                , crAmo" + SQL_NL;
            sql += "                                , taxOutAmo" + SQL_NL;
            sql += "                                , total" + SQL_NL;
            sql += "                                , calcId" + SQL_NL;
            sql += "                                , baseItemId" + SQL_NL;
            sql += "                                , checkFLG" + SQL_NL;
            sql += "                            )" + SQL_NL;
            sql += "                            SELECT @itemId" + SQL_NL;
            sql += "                                , 3" + SQL_NL;
            sql += "                                , @edate" + SQL_NL;
            sql += "                                , '累　計'" + SQL_NL;
            sql += "                                , SUM(taxAmo)" + SQL_NL;
            sql += "                                , SUM(drAmo)" + SQL_NL;
            sql += "                                , SUM(crAmo)" + SQL_NL;
            sql += "                                , SUM(taxOutAmo)" + SQL_NL;
            sql += "                                , SUM(total)" + SQL_NL;
            sql += "                                , @id" + SQL_NL;
            sql += "                                , @itemId" + SQL_NL;
            sql += "                                , 1" + SQL_NL;
            sql += "                            FROM #Work" + SQL_NL;
            sql += "                            WHERE #Work.baseItemId = @itemId" + SQL_NL;
            sql += "                                and calcId <= @id" + SQL_NL;
            sql += "                                and recordType <= 1" + SQL_NL;
            sql += "                            GROUP BY #Work.baseItemId" + SQL_NL;
            sql += "                        end" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                    FETCH tCursor INTO @id, @edate, @termType, @termName" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                End" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            CLOSE tCursor" + SQL_NL;
            sql += "            DEALLOCATE tCursor" + SQL_NL;
            sql += "" + SQL_NL;
            // Moves to the next account only after all its total rows exist, because the steps for
            // each account assume its rows are complete.
            sql += "            FETCH Data INTO @itemId" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "        End" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "    CLOSE Data" + SQL_NL;
            sql += "    DEALLOCATE Data" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "    --期間内に取引のある科目のみ、期間内に取引/残高のある科目のみ" + SQL_NL;
            // This runs once over all accounts. It removes every row of any account that ended
            // with no detail row, including its carry and total rows, even when the carry holds a
            // balance.
            sql += "    if @printKamoku = 1 or @printKamoku = 2" + SQL_NL;
            sql += "        delete from #Work" + SQL_NL;
            sql += "        where baseItemId in" + SQL_NL;
            sql += "        (" + SQL_NL;
            sql += "            select baseItemId" + SQL_NL;
            sql += "            from #Work" + SQL_NL;
            sql += "            where baseItemId not in (select baseItemId from #Work where recordType = 1)" + SQL_NL;
            sql += "            group by baseItemId" + SQL_NL;
            sql += "        )" + SQL_NL;
            sql += "" + SQL_NL;

            sql += "    --" + SQL_NL;
            // Applied to every row left, including total rows, because each of them carries its
            // account in itemId.
            sql += "    update #Work set" + SQL_NL;
            sql += "        inpId = 入力ID" + SQL_NL;
            sql += "    from #Work" + SQL_NL;
            sql += "    inner join M科目 on #Work.itemId = M科目.ItemID" + SQL_NL;

            sql += "" + SQL_NL;
            sql += "    --" + SQL_NL;
            // The debug copy goes through the same lookups as the final result, so the table shows
            // the returned rows without the segment columns.
            sql += "    if (@IsDebug = 1)" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "        begin" + SQL_NL;
            sql += "" + SQL_NL;
            // The DELETE has no filter, so WorkTaxMotoCho holds only the output of the latest
            // debug run.
            sql += "            delete from WorkTaxMotoCho" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "            insert into WorkTaxMotoCho" + SQL_NL;
            sql += "            (" + SQL_NL;
            sql += "                [subSegId]" + SQL_NL;
            sql += "                ,[itemId]" + SQL_NL;
            sql += "                ,[kamokuId]" + SQL_NL;
            sql += "                ,[inpId]" + SQL_NL;
            sql += "                ,[kamokuName]" + SQL_NL;
            sql += "                ,[kamokuShortName]" + SQL_NL;
            sql += "                ,[kamokuDispName]" + SQL_NL;
            sql += "                ,[recordType]" + SQL_NL;
            sql += "                ,[drcrType]" + SQL_NL;
            sql += "                ,[slipDate]" + SQL_NL;
            sql += "                ,[slipDateDspStyle]" + SQL_NL;
            sql += "                ,[remark1]" + SQL_NL;
            sql += "                ,[remark2]" + SQL_NL;
            sql += "                ,[remark3]" + SQL_NL;
            sql += "                ,[taxId]" + SQL_NL;
            sql += "                ,[taxName]" + SQL_NL;
            sql += "                ,[taxShortName]" + SQL_NL;
            sql += "                ,[taxAmo]" + SQL_NL;
            sql += "                ,[drAmo]" + SQL_NL;
            sql += "                ,[crAmo]" + SQL_NL;
            sql += "                ,[taxOutAmo]" + SQL_NL;
            sql += "                ,[total]" + SQL_NL;
            sql += "                ,[balance]" + SQL_NL;
            sql += "                ,[id]" + SQL_NL;
            sql += "                ,[calcId]" + SQL_NL;
            sql += "                ,[termName]" + SQL_NL;
            sql += "                ,[slipNo]" + SQL_NL;
            sql += "                ,[taxRowNo]" + SQL_NL;
            sql += "                ,[aiteItemId]" + SQL_NL;
            sql += "                ,[aiteInpId]" + SQL_NL;
            sql += "                ,[aiteKamokuId]" + SQL_NL;
            sql += "                ,[aiteKamokuName]" + SQL_NL;
            sql += "                ,[aiteKamokuShortName]" + SQL_NL;
            sql += "                ,[aiteKamokuDispName]" + SQL_NL;
            sql += "                ,[baseItemId]" + SQL_NL;
            sql += "                ,[baseKamokuId]" + SQL_NL;
            sql += "                ,[checkFLG]" + SQL_NL;
            sql += "                ,payeeId" + SQL_NL;
            sql += "                ,payeeCd" + SQL_NL;
            sql += "                ,payeeName" + SQL_NL;
            sql += "                ,payeeNameShort" + SQL_NL;
            sql += "                ,InvoiceSegType" + SQL_NL;
            sql += "                ,InvoiceSegName" + SQL_NL;
            sql += "                ,InvoiceSegNameShort" + SQL_NL;
            sql += "                ,Symbol" + SQL_NL;
            sql += "                ,[idcol]" + SQL_NL;
            sql += "            )" + SQL_NL;
            sql += "            select [subSegId]" + SQL_NL;
            sql += "                , #Work.[itemId]" + SQL_NL;
            sql += "                , [kamokuId]" + SQL_NL;
            sql += "                , [inpId]" + SQL_NL;
            sql += "                , [kamokuName]" + SQL_NL;
            sql += "                , [kamokuShortName]" + SQL_NL;
            sql += "                , [kamokuDispName]" + SQL_NL;
            sql += "                , [recordType]" + SQL_NL;
            sql += "                , [drcrType]" + SQL_NL;
            sql += "                , [slipDate]" + SQL_NL;
            sql += "                , [slipDateDspStyle]" + SQL_NL;
            sql += "                , [remark1]" + SQL_NL;
            sql += "                , [remark2]" + SQL_NL;
            sql += "                , [remark3]" + SQL_NL;
            sql += "                , #Work.[taxId]" + SQL_NL;
            sql += "                , [taxName]" + SQL_NL;
            sql += "                , [taxShortName]" + SQL_NL;
            sql += "                , [taxAmo]" + SQL_NL;
            sql += "                , [drAmo]" + SQL_NL;
            sql += "                , [crAmo]" + SQL_NL;
            sql += "                , [taxOutAmo]" + SQL_NL;
            sql += "                , [total]" + SQL_NL;
            sql += "                , [balance]" + SQL_NL;
            sql += "                , #Work.[id]" + SQL_NL;
            sql += "                , [calcId]" + SQL_NL;
            sql += "                , [termName]" + SQL_NL;
            sql += "                , [slipNo]" + SQL_NL;
            sql += "                , [taxRowNo]" + SQL_NL;
            sql += "                , [aiteItemId]" + SQL_NL;
            sql += "                , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + SQL_NL;
            sql += "                , [aiteKamokuId]" + SQL_NL;
            sql += "                , [aiteKamokuName]" + SQL_NL;
            sql += "                , [aiteKamokuShortName]" + SQL_NL;
            sql += "                , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]" + SQL_NL;
            sql += "                , [baseItemId]" + SQL_NL;
            sql += "                , [baseKamokuId]" + SQL_NL;
            sql += "                , [checkFLG]" + SQL_NL;
            sql += "                , payeeId" + SQL_NL;
            // A payee ID of 0 or NULL means no master record: the code is NULL and both names fall
            // back to the name stored on the journal line. Otherwise code, name and short name
            // come from M取引先.
            sql += "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + SQL_NL;
            sql += "                    THEN null" + SQL_NL;
            sql += "                    ELSE t.CD" + SQL_NL;
            sql += "                    END as payeeCd" + SQL_NL;
            sql += "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + SQL_NL;
            sql += "                    THEN #Work.payeeName" + SQL_NL;
            sql += "                    ELSE t.Name" + SQL_NL;
            sql += "                    END as payeeName" + SQL_NL;
            sql += "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + SQL_NL;
            sql += "                    THEN #Work.payeeName" + SQL_NL;
            sql += "                    ELSE t.NameShort" + SQL_NL;
            sql += "                    END as payeeNameShort" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                , #Work.InvoiceSegType" + SQL_NL;
            sql += "                , i.InvoiceSegName" + SQL_NL;
            sql += "                , i.InvoiceSegNameShort" + SQL_NL;
            sql += "                , i.Symbol" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "                , [idcol]" + SQL_NL;
            sql += "            from #Work" + SQL_NL;
            sql += "            left join M科目 as m on #Work.[aiteItemId] = m.ItemID" + SQL_NL;
            sql += "            left join M取引先 as t on #Work.payeeId = t.ID" + SQL_NL;
            sql += "            left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + SQL_NL;
            sql += "" + SQL_NL;
            sql += "        end" + SQL_NL;
            sql += "" + SQL_NL;

            // This is the procedure's only result set. There is no ORDER BY, so the reader must
            // sort it itself, for example by baseItemId, slipDate and idcol, to get the ledger
            // order.
            sql += "    select [subSegId] as 事業区分ID" + SQL_NL;
            // Segment columns come from M事業区分 through subSegId. Total rows have no subSegId and
            // the carry row uses 0, so they normally get NULL segment values.
            sql += "        , PrintDspName AS subSegName" + SQL_NL;
            sql += "        , j.DspID AS subSegCd" + SQL_NL;
            sql += "        , j.Sort AS subSegSort" + SQL_NL;
            sql += "        , #Work.[itemId]" + SQL_NL;
            sql += "        , [kamokuId]" + SQL_NL;
            sql += "        , [inpId]" + SQL_NL;
            sql += "        , [kamokuName]" + SQL_NL;
            sql += "        , [kamokuShortName]" + SQL_NL;
            sql += "        , [kamokuDispName]" + SQL_NL;
            sql += "        , [recordType]" + SQL_NL;
            sql += "        , [drcrType]" + SQL_NL;
            sql += "        , [slipDate]" + SQL_NL;
            sql += "        , [slipDateDspStyle]" + SQL_NL;
            sql += "        , [remark1]" + SQL_NL;
            sql += "        , [remark2]" + SQL_NL;
            sql += "        , [remark3]" + SQL_NL;
            sql += "        , #Work.[taxId]" + SQL_NL;
            sql += "        , [taxName]" + SQL_NL;
            sql += "        , [taxShortName]" + SQL_NL;
            sql += "        , [taxAmo]" + SQL_NL;
            sql += "        , [drAmo]" + SQL_NL;
            sql += "        , [crAmo]" + SQL_NL;
            sql += "        , [taxOutAmo]" + SQL_NL;
            sql += "        , [total]" + SQL_NL;
            sql += "        , [balance]" + SQL_NL;
            sql += "        , #Work.[id]" + SQL_NL;
            sql += "        , [calcId]" + SQL_NL;
            sql += "        , [termName]" + SQL_NL;
            sql += "        , [slipNo]" + SQL_NL;
            sql += "        , [taxRowNo]" + SQL_NL;
            sql += "        , [aiteItemId]" + SQL_NL;
            sql += "        , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + SQL_NL;
            sql += "        , [aiteKamokuId]" + SQL_NL;
            sql += "        , [aiteKamokuName]" + SQL_NL;
            sql += "        , [aiteKamokuShortName]" + SQL_NL;
            sql += "        , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]" + SQL_NL;
            sql += "        , [baseItemId]" + SQL_NL;
            sql += "        , [baseKamokuId]" + SQL_NL;
            sql += "        , [checkFLG]" + SQL_NL;
            sql += "        , payeeId" + SQL_NL;
            sql += "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + SQL_NL;
            sql += "            THEN null" + SQL_NL;
            sql += "            ELSE t.CD" + SQL_NL;
            sql += "            END as payeeCd" + SQL_NL;
            sql += "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + SQL_NL;
            sql += "            THEN #Work.payeeName" + SQL_NL;
            sql += "            ELSE t.Name" + SQL_NL;
            sql += "            END as payeeName" + SQL_NL;
            sql += "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + SQL_NL;
            sql += "            THEN #Work.payeeName" + SQL_NL;
            sql += "            ELSE t.NameShort" + SQL_NL;
            sql += "            END as payeeNameShort" + SQL_NL;
            sql += "        , #Work.InvoiceSegType" + SQL_NL;
            sql += "        , i.InvoiceSegName" + SQL_NL;
            sql += "        , i.InvoiceSegNameShort" + SQL_NL;
            sql += "        , i.Symbol" + SQL_NL;
            sql += "        , [idcol]" + SQL_NL;
            // All joins are LEFT joins, so rows whose counter-account, segment, payee or invoice
            // type has no master record are kept, with NULL lookup columns.
            sql += "    from #Work" + SQL_NL;
            sql += "    left join M科目 as m on #Work.[aiteItemId] = m.ItemID" + SQL_NL;
            sql += "    left join M事業区分 j on #Work.[subSegId] = j.ID" + SQL_NL;
            sql += "    left join M取引先 as t on #Work.payeeId = t.ID" + SQL_NL;
            sql += "    left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + SQL_NL;

            sql += "" + SQL_NL;
            sql += "--select [subSegId] as 事業区分ID" + SQL_NL;
            sql += "--    , [subSegName]" + SQL_NL;
            sql += "--    , [subSegCd]" + SQL_NL;
            sql += "--    , [subSegSort]" + SQL_NL;
            sql += "--    , [itemId]" + SQL_NL;
            sql += "--    , [kamokuId]" + SQL_NL;
            sql += "--	, [inpId]" + SQL_NL;
            sql += "--    , [kamokuName]" + SQL_NL;
            sql += "--    , [kamokuShortName]" + SQL_NL;
            sql += "--    , [kamokuDispName]" + SQL_NL;
            sql += "--    , [recordType]" + SQL_NL;
            sql += "--    , [drcrType]" + SQL_NL;
            sql += "--    , [slipDate]" + SQL_NL;
            sql += "--    , [slipDateDspStyle]" + SQL_NL;
            sql += "--    , [remark1]" + SQL_NL;
            sql += "--    , [remark2]" + SQL_NL;
            sql += "--    , [remark3]" + SQL_NL;
            sql += "--    , [taxId]" + SQL_NL;
            sql += "--    , [taxName]" + SQL_NL;
            sql += "--    , [taxShortName]" + SQL_NL;
            sql += "--    , [taxAmo]" + SQL_NL;
            sql += "--    , [drAmo]" + SQL_NL;
            sql += "--    , [crAmo]" + SQL_NL;
            sql += "--    , [taxOutAmo]" + SQL_NL;
            sql += "--    , [total]" + SQL_NL;
            sql += "--    , [balance]" + SQL_NL;
            sql += "--    , [id]" + SQL_NL;
            sql += "--    , [calcId]" + SQL_NL;
            sql += "--    , [termName]" + SQL_NL;
            sql += "--    , [slipNo]" + SQL_NL;
            sql += "--    , [taxRowNo]" + SQL_NL;
            sql += "--    , [aiteItemId]" + SQL_NL;
            sql += "--    , [aiteKamokuId]" + SQL_NL;
            sql += "--    , [aiteInpId]" + SQL_NL;
            sql += "--    , [aiteKamokuName]" + SQL_NL;
            sql += "--    , [aiteKamokuShortName]" + SQL_NL;
            sql += "--    , [aiteKamokuDispName]" + SQL_NL;
            sql += "--    , [baseItemId]" + SQL_NL;
            sql += "--    , [baseKamokuId]" + SQL_NL;
            sql += "--    , [checkFLG]" + SQL_NL;
            sql += "--    , payeeId" + SQL_NL;
            sql += "--    , payeeCd" + SQL_NL;
            sql += "--    , payeeName" + SQL_NL;
            sql += "--    , payeeNameShort" + SQL_NL;
            sql += "--	, InvoiceSegType" + SQL_NL;
            sql += "--	, InvoiceSegName" + SQL_NL;
            sql += "--	, InvoiceSegNameShort" + SQL_NL;
            sql += "--	, Symbol" + SQL_NL;
            sql += "--    , [idcol]" + SQL_NL;
            sql += "--from WorkTaxMotoCho" + SQL_NL;

            #endregion

            // The CREATE/ALTER PROCEDURE must be the only statement in its batch in SQL Server, so
            // the whole text is sent as one command, with the definition as its very first
            // statement.
            ManipulationOfDB.executeUpdateQuery(sql, con, txn);
        }
        #endregion
    }
}
