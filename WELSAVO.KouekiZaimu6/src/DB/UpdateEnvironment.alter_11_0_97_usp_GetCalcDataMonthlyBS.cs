/*
 * Redefines the usp_GetCalcDataMonthlyBS stored procedure by building its whole T-SQL text as one
 * string and running it through ManipulationOfDB.executeUpdateQuery on the connection and
 * transaction the caller passes in. The procedure finds the fiscal year of the start period and
 * then that year's period with TermType 2. It fills a temp table from QKamokuCalc with each item's
 * opening balance, period debits, credits and net change. A final pass joined to M科目 derives the
 * closing balance. When internal offsetting is requested, internal rows are added with debit and
 * credit swapped and negated.
 */
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Transactions;
using WELSAVO.KouekiZaimu6.DB;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// DB更新用
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// con and txn are passed unchanged to executeUpdateQuery, so the DDL statement takes part
        /// in the caller's transaction.
        /// </summary>
        private static void alter_11_0_97_usp_GetCalcDataMonthlyBS(SqlConnection con, SqlTransaction txn)
        {

            // The text from generateDDLPrefix sits directly before " Procedure", so it supplies
            // the statement's leading keyword.
            string sql = string.Empty;

            // SP
            sql =              string.Empty + generateDDLPrefix("usp_GetCalcDataMonthlyBS") + " Procedure [dbo].[usp_GetCalcDataMonthlyBS]" + "\r\n";
            // Every line ends with CR LF so that each T-SQL "--" comment stops at its own line.
            // Without the break, a comment would swallow the code that follows it in the string.
            sql = sql + "(" + "\r\n";
            sql = sql + "    @IsK as bit," + "\r\n";
            sql = sql + "    @KamokuSize as tinyint," + "\r\n";
            sql = sql + "    @SegType as tinyint," + "\r\n";
            sql = sql + "    @SegID as int," + "\r\n";
            sql = sql + "    @IsNaibuSousai as bit," + "\r\n";
            sql = sql + "    @StartCalcID as int," + "\r\n";
            sql = sql + "    @EndCalcID as int," + "\r\n";
            // @SubSegIDList is a READONLY table-valued parameter of type intValueList. Every query
            // filters 事業区分ID against its val column, so an empty list returns no rows.
            sql = sql + "    @SubSegIDList intValueList READONLY" + "\r\n";
            sql = sql + ") As" + "\r\n";
            // Suppresses row-count messages, so the caller only receives the result set from the
            // final SELECT.
            sql = sql + "    set nocount on" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "--" + "\r\n";
            sql = sql + "declare @Year int" + "\r\n";
            // If @StartCalcID matches no M集計期間 row, @Year and then @StBalanceID stay NULL. Every
            // BETWEEN test is then unknown, and the procedure returns an empty set.
            sql = sql + "select @Year = [Year] from M集計期間 where ID = @StartCalcID" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "declare @StBalanceID int" + "\r\n";
            // @StBalanceID starts the opening-balance window. Rows with 集計ID from here to
            // @StartCalcID - 1 form 前月残, and this relies on the year's period IDs being ordered
            // and consecutive. Example: @StBalanceID 10, @StartCalcID 13 and @EndCalcID 14 give
            // the opening balance from IDs 10–12 and the period from 13–14.
            sql = sql + "select @StBalanceID = ID from M集計期間 where @Year = [Year] and TermType = 2" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "    --科目置換のあるデータを複写" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "    --declare @SQL as nvarchar(max)" + "\r\n";
            sql = sql + "    --declare @IIFConditionBef as nvarchar(4000)" + "\r\n";
            sql = sql + "    --declare @IIFConditionObj as nvarchar(4000)" + "\r\n";
            sql = sql + "    --declare @CalcID as int" + "\r\n";
            sql = sql + "" + "\r\n";
            // The table gets one row per ItemID. 当月残 is inserted as 0 and is filled only by the
            // UPDATE at the end.
            sql = sql + "    CREATE TABLE [dbo].[#usp_GetCalcDataMonthlyBS](" + "\r\n";
            sql = sql + "        --[科目ID] [nvarchar] (13) null," + "\r\n";
            sql = sql + "        [ItemID] [int] null," + "\r\n";
            sql = sql + "        [前月残] [money] null," + "\r\n";
            sql = sql + "        [当月借方] [money] null," + "\r\n";
            sql = sql + "        [当月貸方] [money] null," + "\r\n";
            sql = sql + "        [当月発生] [money] null," + "\r\n";
            sql = sql + "        [当月残] [money] null" + "\r\n";
            sql = sql + "    )" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "    --前月残" + "\r\n";
            sql = sql + "    --当月" + "\r\n";
            sql = sql + "" + "\r\n";
            // These lines are sent as T-SQL comments and do not affect the procedure.
            sql = sql + " --   INSERT INTO #usp_GetCalcDataMonthlyBS ([ItemID], [前月残], [当月借方], [当月貸方], [当月発生], [当月残])" + "\r\n";
            sql = sql + " --   SELECT S科目集計.ItemID," + "\r\n";
            sql = sql + " --       SUM(CASE WHEN S科目集計.集計ID BETWEEN @StBalanceID AND @StartCalcID - 1 THEN (借方計 * 正残区分) - (貸方計 * 正残区分) ELSE 0 END) AS 前月残," + "\r\n";
            sql = sql + "	--	SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 借方計 ELSE 0 END) AS 当月借方," + "\r\n";
            sql = sql + "	--	SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 貸方計 ELSE 0 END) AS 当月貸方," + "\r\n";
            sql = sql + "	--	SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN (借方計 * 正残区分) - (貸方計 * 正残区分) ELSE 0 END) AS 当月発生," + "\r\n";
            sql = sql + "	--	0 AS 当月残" + "\r\n";
            sql = sql + "	--FROM [QKamokuCalc] AS S科目集計" + "\r\n";
            sql = sql + "	--LEFT OUTER JOIN M科目 ON S科目集計.ItemID = M科目.ItemID" + "\r\n";
            sql = sql + "	--WHERE KS = CASE WHEN @IsK = 1 THEN 'K' ELSE 'S' END" + "\r\n";
            sql = sql + "	--    AND (集計ID BETWEEN @StBalanceID AND @EndCalcID)" + "\r\n";
            sql = sql + "	--	AND S科目集計.事業区分ID IN (SELECT val FROM @SubSegIDList)" + "\r\n";
            sql = sql + "	--	AND (Insider = 0 OR Insider = @IsNaibuSousai) --@IsNaibuSousai=1が内部取引相殺するので都合よく両方のレコードを抽出出来る" + "\r\n";
            sql = sql + "	--	AND (M科目.システム = 1 OR M科目.大中小細 <= @KamokuSize)" + "\r\n";
            sql = sql + " --   GROUP BY S科目集計.ItemID" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "" + "\r\n";
            // With offsetting on, non-internal and internal rows are aggregated separately, and
            // the outer GROUP BY then sums them per ItemID.
            sql = sql + "if (@IsNaibuSousai = 1)" + "\r\n";
            sql = sql + "    INSERT INTO #usp_GetCalcDataMonthlyBS ([ItemID], [前月残], [当月借方], [当月貸方], [当月発生], [当月残])" + "\r\n";
            sql = sql + "    SELECT ItemID" + "\r\n";
            sql = sql + "        ,sum(前月残) AS 前月残" + "\r\n";
            sql = sql + "        ,sum(当月借方) AS 当月借方" + "\r\n";
            sql = sql + "        ,sum(当月貸方) AS 当月貸方" + "\r\n";
            sql = sql + "        ,sum(当月発生) AS 当月発生" + "\r\n";
            sql = sql + "        ,0" + "\r\n";
            sql = sql + "    FROM" + "\r\n";
            sql = sql + "    (" + "\r\n";
            sql = sql + "        SELECT S科目集計.ItemID," + "\r\n";
            sql = sql + "            SUM(CASE WHEN S科目集計.集計ID BETWEEN @StBalanceID AND @StartCalcID - 1 THEN (借方計 * 正残区分) - (貸方計 * 正残区分) ELSE 0 END) AS 前月残," + "\r\n";
            sql = sql + "            SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 借方計 ELSE 0 END) AS 当月借方," + "\r\n";
            sql = sql + "            SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 貸方計 ELSE 0 END) AS 当月貸方," + "\r\n";
            sql = sql + "            SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN (借方計 * 正残区分) - (貸方計 * 正残区分) ELSE 0 END) AS 当月発生," + "\r\n";
            sql = sql + "            0 AS 当月残" + "\r\n";
            sql = sql + "        FROM [QKamokuCalc] AS S科目集計" + "\r\n";
            // Because the WHERE clause tests M科目 columns, source rows with no matching M科目 item
            // are dropped despite the outer join. The same applies in the other queries.
            sql = sql + "        LEFT OUTER JOIN M科目 ON S科目集計.ItemID = M科目.ItemID" + "\r\n";
            sql = sql + "        WHERE KS = CASE WHEN @IsK = 1 THEN 'K' ELSE 'S' END" + "\r\n";
            sql = sql + "            AND (集計ID BETWEEN @StBalanceID AND @EndCalcID)" + "\r\n";
            sql = sql + "            AND S科目集計.事業区分ID IN (SELECT val FROM @SubSegIDList)" + "\r\n";
            sql = sql + "--		AND (Insider = 0 OR Insider = @IsNaibuSousai) --@IsNaibuSousai=1が内部取引相殺するので都合よく両方のレコードを抽出出来る" + "\r\n";
            sql = sql + "            AND (M科目.システム = 1 OR M科目.大中小細 <= @KamokuSize)" + "\r\n";
            // This half takes Insider = 0 and the other half takes Insider = 1, so each source row
            // is counted once.
            sql = sql + "            AND Insider = 0" + "\r\n";
            sql = sql + "        GROUP BY S科目集計.ItemID" + "\r\n";
            // UNION ALL keeps both halves even when their sums are identical. UNION would collapse
            // them into one row.
            sql = sql + "        UNION ALL" + "\r\n";
            sql = sql + "        SELECT S科目集計.ItemID," + "\r\n";
            // The negations reduce to (借方計 - 貸方計) * 正残区分, the same as the non-internal formula.
            // Internal rows therefore still move 前月残 and 当月発生 as usual.
            sql = sql + "            SUM(CASE WHEN S科目集計.集計ID BETWEEN @StBalanceID AND @StartCalcID - 1 THEN ((借方計  * -1 * 正残区分) - (貸方計  * -1 * 正残区分)) * -1 ELSE 0 END) AS 前月残," + "\r\n";
            // Internal credits are subtracted from the debit column and internal debits from the
            // credit column. Example with 正残区分 1: normal debit 500, normal credit 200 and an
            // internal debit of 100 give 当月借方 500, 当月貸方 100 and 当月発生 400, so the totals shrink
            // while the net stays 400.
            sql = sql + "            SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 貸方計 * -1 ELSE 0 END) AS 当月借方," + "\r\n";
            sql = sql + "            SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 借方計 * -1 ELSE 0 END) AS 当月貸方," + "\r\n";
            sql = sql + "            SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN ((借方計  * -1 * 正残区分) - (貸方計  * -1 * 正残区分)) * -1 ELSE 0 END) AS 当月発生," + "\r\n";
            sql = sql + "            0 AS 当月残" + "\r\n";
            sql = sql + "        FROM [QKamokuCalc] AS S科目集計" + "\r\n";
            sql = sql + "        LEFT OUTER JOIN M科目 ON S科目集計.ItemID = M科目.ItemID" + "\r\n";
            sql = sql + "        WHERE KS = CASE WHEN @IsK = 1 THEN 'K' ELSE 'S' END" + "\r\n";
            sql = sql + "            AND (集計ID BETWEEN @StBalanceID AND @EndCalcID)" + "\r\n";
            sql = sql + "            AND S科目集計.事業区分ID IN (SELECT val FROM @SubSegIDList)" + "\r\n";
            sql = sql + "            AND (M科目.システム = 1 OR M科目.大中小細 <= @KamokuSize)" + "\r\n";
            sql = sql + "            AND Insider = 1" + "\r\n";
            sql = sql + "        GROUP BY S科目集計.ItemID" + "\r\n";
            sql = sql + "    ) t" + "\r\n";
            sql = sql + "    GROUP BY ItemID" + "\r\n";
            // This branch runs when @IsNaibuSousai is 0 or NULL. In both cases the Insider filter
            // below keeps only Insider = 0 rows.
            sql = sql + "else" + "\r\n";
            sql = sql + "    INSERT INTO #usp_GetCalcDataMonthlyBS ([ItemID], [前月残], [当月借方], [当月貸方], [当月発生], [当月残])" + "\r\n";
            sql = sql + "    SELECT S科目集計.ItemID," + "\r\n";
            sql = sql + "        SUM(CASE WHEN S科目集計.集計ID BETWEEN @StBalanceID AND @StartCalcID - 1 THEN (借方計 * 正残区分) - (貸方計 * 正残区分) ELSE 0 END) AS 前月残," + "\r\n";
            sql = sql + "        SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 借方計 ELSE 0 END) AS 当月借方," + "\r\n";
            sql = sql + "        SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN 貸方計 ELSE 0 END) AS 当月貸方," + "\r\n";
            sql = sql + "        SUM(CASE WHEN (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID) THEN (借方計 * 正残区分) - (貸方計 * 正残区分) ELSE 0 END) AS 当月発生," + "\r\n";
            sql = sql + "        0 AS 当月残" + "\r\n";
            sql = sql + "    FROM [QKamokuCalc] AS S科目集計" + "\r\n";
            sql = sql + "    LEFT OUTER JOIN M科目 ON S科目集計.ItemID = M科目.ItemID" + "\r\n";
            sql = sql + "    WHERE KS = CASE WHEN @IsK = 1 THEN 'K' ELSE 'S' END" + "\r\n";
            sql = sql + "        AND (集計ID BETWEEN @StBalanceID AND @EndCalcID)" + "\r\n";
            sql = sql + "        AND S科目集計.事業区分ID IN (SELECT val FROM @SubSegIDList)" + "\r\n";
            sql = sql + "        AND (Insider = 0 OR Insider = @IsNaibuSousai) --@IsNaibuSousai=1が内部取引相殺するので都合よく両方のレコードを抽出出来る" + "\r\n";
            sql = sql + "        AND (M科目.システム = 1 OR M科目.大中小細 <= @KamokuSize)" + "\r\n";
            sql = sql + "    GROUP BY S科目集計.ItemID" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "--当月残を更新" + "\r\n";
            sql = sql + "UPDATE #usp_GetCalcDataMonthlyBS SET" + "\r\n";
            // Using the same 正残区分 sign as the sums keeps 当月残 equal to 前月残 plus 当月発生. For example,
            // opening 400, debit 500 and credit 200 with sign 1 give 700. ISNULL yields 0 when any
            // input is NULL. Temp rows whose ItemID has no M科目 match are not updated and keep 0.
            sql = sql + "当月残 = ISNULL(((当月借方 * 正残区分) - (当月貸方 * 正残区分) + 前月残), 0)" + "\r\n";
            sql = sql + "FROM M科目" + "\r\n";
            sql = sql + "WHERE #usp_GetCalcDataMonthlyBS.ItemID = M科目.ItemID" + "\r\n";
            sql = sql + "" + "\r\n";
            sql = sql + "--" + "\r\n";
            // Returns one row per ItemID in no guaranteed order.
            sql = sql + "SELECT * FROM #usp_GetCalcDataMonthlyBS" + "\r\n";


            // Only the procedure definition is executed here. Its body runs later, each time the
            // procedure is called.
            ManipulationOfDB.executeUpdateQuery(sql, con, txn);
        }
    }
}
