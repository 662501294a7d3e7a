/*
 * Builds the T-SQL definition of the usp_Addup procedure as one string and installs it. A single
 * method appends the procedure text line by line to a StringBuilder. It then passes the finished
 * string, with the caller's connection and transaction, to ManipulationOfDB.executeUpdateQuery.
 * The procedure it defines first claims a '集計' marker row in S処理中 and drops change flags for
 * locked or unused segments. It then makes five numbered passes that load flagged amounts into
 * temporary tables, roll them up the account tree, apply M計算 formulas and rewrite S科目集計, S補助集計 or
 * B事業区分予算明細. It ends by clearing the year's change flags and releasing the marker.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// 環境の更新を行う
    /// </summary>
    static partial class UpdateEnvironment
    {
        #region [ ALTERED STORED PROCEDURE (usp_Addup) ]

        /// <summary>
        /// Takes an open connection and the transaction it belongs to. It builds the whole
        /// procedure definition in sbDDL and runs it once at the very end, so nothing reaches the
        /// database until every line has been appended. The method has no try/catch, so an
        /// exception thrown by executeUpdateQuery passes straight to the caller.
        /// </summary>
        static private void alter_11_0_51_usp_Addup(
            SqlConnection con, SqlTransaction txn)
        {
            StringBuilder sbDDL = null;

            string query = string.Empty;

            sbDDL = new StringBuilder();

            // The text from generateDDLPrefix comes first and is followed directly by "
            // procedure", so it must end in the word that opens the DDL statement. Every appended
            // line ends with CR LF. Without that line break, the '--' comments embedded in the
            // procedure text would run on and swallow the statements that follow them.
            sbDDL.Append(generateDDLPrefix("usp_Addup") + " procedure [dbo].[usp_Addup]" + "\r\n");
            sbDDL.Append("(" + "\r\n");
            // @Ret reports the outcome to the caller. It stays 0 on the early exit and on normal
            // completion. After each dynamic statement it is set from @@ERROR, so a nonzero value
            // means the procedure stopped at that step.
            sbDDL.Append("    @Ret as int out" + "\r\n");
            // @Year selects everything the procedure touches: lock rows, periods in M集計期間,
            // accounts in M科目, budgets in B予算 and segment usage in M事業区分Year are all filtered by
            // it.
            sbDDL.Append("    , @Year as smallint" + "\r\n");
            sbDDL.Append(")" + "\r\n");
            sbDDL.Append("as" + "\r\n");
            // Stops the per-statement row-count messages that the many inserts and deletes below
            // would otherwise send back to the client.
            sbDDL.Append("    SET NOCOUNT ON" + "\r\n");
            sbDDL.Append("\r\n");
            sbDDL.Append("--declare @IsDebug bit = 1" + "\r\n");
            sbDDL.Append("\r\n");
            // Set before the marker check so that every exit path, including the early return,
            // leaves a defined value in @Ret.
            sbDDL.Append("    SET @Ret = 0" + "\r\n");
            sbDDL.Append("\r\n");
            sbDDL.Append("    --他で集計を行っていないか確認" + "\r\n");
            sbDDL.Append("    declare @Cnt as int" + "\r\n");
            sbDDL.Append("\r\n");
            // Check-then-insert on S処理中. The '集計' row acts as an in-progress marker for the whole
            // run, and the DELETE at the very end of the procedure removes it again.
            sbDDL.Append("    if not exists" + "\r\n");
            sbDDL.Append("        (SELECT *" + "\r\n");
            sbDDL.Append("        FROM S処理中" + "\r\n");
            sbDDL.Append("        WHERE S処理中.処理名 = '集計')" + "\r\n");
            sbDDL.Append("        BEGIN" + "\r\n");
            sbDDL.Append("            INSERT INTO S処理中(処理名, 日時)" + "\r\n");
            sbDDL.Append("            VALUES ('集計', GETDATE())" + "\r\n");
            sbDDL.Append("        END" + "\r\n");
            sbDDL.Append("\r\n");
            // Captured immediately after the guarded INSERT, and the test below depends on it. Any
            // statement placed between the two would change what is measured. A value of 1 means
            // this call placed the marker itself.
            sbDDL.Append("    SELECT @Cnt = @@ROWCOUNT" + "\r\n");
            sbDDL.Append("\r\n");
            sbDDL.Append("    --0件の場合、他で集計している" + "\r\n");
            // Returning here leaves @Ret at 0 and changes nothing else: no change flags are
            // removed and no summary rows are rewritten.
            sbDDL.Append("    if @Cnt = 0" + "\r\n");
            sbDDL.Append("        return" + "\r\n");
            sbDDL.Append("\r\n");
            sbDDL.Append("/*" + "\r\n");
            sbDDL.Append("--ロックがかかっている場合は集計しない。--" + "\r\n");
            sbDDL.Append("--ロックがかかっている場合は仕訳の登録や--" + "\r\n");
            sbDDL.Append("--予算入力が出来ないようになっているので、--" + "\r\n");
            sbDDL.Append("--基本的にはJ仕訳変更やB予算変更にFLGは立たないが、--" + "\r\n");
            sbDDL.Append("--強制再計算でFLGを立てる事は出来る。--" + "\r\n");
            sbDDL.Append("*/" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Journal change flags (J仕訳変更) of a segment whose year is locked in LockYear are
            // removed before any pass reads them. Every pass selects its segments and periods by
            // joining to J仕訳変更, so a removed flag means that segment is simply not recalculated.
            sbDDL.Append("delete j from J仕訳変更 j" + "\r\n");
            sbDDL.Append("inner join LockYear l on j.事業区分ID = l.事業区分ID" + "\r\n");
            sbDDL.Append("where [Year] = @Year" + "\r\n");
            sbDDL.Append("and IsLocked = 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The same year-lock rule for budget change flags, so the budget pass does not rebuild
            // B事業区分予算明細 for a year-locked segment.
            sbDDL.Append("delete j from B予算変更 j" + "\r\n");
            sbDDL.Append("inner join LockYear l on j.事業区分ID = l.事業区分ID" + "\r\n");
            sbDDL.Append("where [Year] = @Year" + "\r\n");
            sbDDL.Append("and IsLocked = 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("--" + "\r\n");
            // Month locks match on both segment and 集計ID, so only the locked period's flag is
            // dropped and other periods of the same segment stay flagged. The IN list limits the
            // locks considered to periods that belong to @Year.
            sbDDL.Append("delete j from J仕訳変更 j" + "\r\n");
            sbDDL.Append("inner join LockMonth l on j.事業区分ID = l.事業区分ID" + "\r\n");
            sbDDL.Append("and j.集計ID = l.集計ID" + "\r\n");
            sbDDL.Append("where l.集計ID IN (select ID FROM M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("and IsLocked = 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("--" + "\r\n");
            // Budget locks from LockBudGet are joined on segment only. Every budget change flag of
            // a locked segment is therefore removed, whatever its BudGetID.
            sbDDL.Append("delete j from B予算変更 j" + "\r\n");
            sbDDL.Append("inner join LockBudGet l on j.事業区分ID = l.事業区分ID" + "\r\n");
            sbDDL.Append("where [Year] = @Year" + "\r\n");
            sbDDL.Append("and IsLocked = 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("--事業区分使用FLGが立っていない場合は集計対象外にする" + "\r\n");
            sbDDL.Append("--事業区分使用FLGが立っていない時点で数字は存在しないはずだけど、" + "\r\n");
            sbDDL.Append("--何かの表紙で集計FLGがONになり、" + "\r\n");
            sbDDL.Append("--意図しない集計処理が走らないようにする" + "\r\n");
            // Segments whose M事業区分Year row for the year has UsedSW NULL or 0 lose all their
            // journal change flags; ISNULL makes a NULL flag count as unused. Only segments that
            // have a row for @Year are affected, because the subquery reads that table.
            sbDDL.Append("delete j from J仕訳変更 j" + "\r\n");
            sbDDL.Append("where j.事業区分ID in (select M事業区分_ID from M事業区分Year where [Year] = @Year and isnull(UsedSW, 0) = 0)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The same unused-segment rule for budget flags, so the budget pass never rebuilds
            // detail for such a segment.
            sbDDL.Append("delete j from B予算変更 j" + "\r\n");
            sbDDL.Append("where j.事業区分ID in (select M事業区分_ID from M事業区分Year where [Year] = @Year and isnull(UsedSW, 0) = 0)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("--" + "\r\n");
            sbDDL.Append("    --一時テーブル作成" + "\r\n");
            // #Work is the main scratch table of one inner pass. It first holds leaf amounts per
            // segment, period (or BudGetID in the budget pass) and item, then every rolled-up
            // parent total appended back from the level tables, and finally the M計算 results. The
            // rows left in it are what gets written out. Insider separates ordinary rows (0) from
            // internal-transaction offset rows (1).
            sbDDL.Append("    CREATE TABLE [dbo].[#Work](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        備考 [nvarchar](100) NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // #Work_Remark keeps 備考1 and 備考2 of budget detail rows, keyed by budget, segment and
            // item. The budget write-back deletes those rows and re-inserts amounts only, so the
            // remarks are copied back from here afterwards.
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_Remark](" + "\r\n");
            sbDDL.Append("        BudGetID [int] NULL," + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        備考1 [nvarchar](100) NULL," + "\r\n");
            sbDDL.Append("        備考2 [nvarchar](100) NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // #Work_N receives the parent totals of #Work items whose 大中小細 is N+1. For N below 5,
            // it also receives the parents of rows already held in #Work_(N+1).
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_1](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_2](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_3](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_4](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // #Work_5 is filled only from level-6 rows of #Work. It is the first link of the chain
            // that the second roll-up loop carries upward.
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_5](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // #Work_Total gets the parents of level-1 items, both those sitting directly in #Work
            // and those totalled in #Work_1.
            sbDDL.Append("    CREATE TABLE [dbo].[#Work_Total](" + "\r\n");
            sbDDL.Append("        事業区分ID [int] NULL," + "\r\n");
            sbDDL.Append("        集計ID [int] NULL," + "\r\n");
            sbDDL.Append("        ItemID [int] NULL," + "\r\n");
            sbDDL.Append("        借方計 [money] NULL," + "\r\n");
            sbDDL.Append("        貸方計 [money] NULL," + "\r\n");
            sbDDL.Append("        科目性質ID [tinyint] NULL," + "\r\n");
            sbDDL.Append("        Insider [bit] NULL," + "\r\n");
            sbDDL.Append("        )" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @SQL carries dynamic statements, needed because the level tables are chosen by
            // number at run time and the summary table name (S科目集計K or S科目集計S) depends on @KS1. A
            // static statement cannot express either choice.
            sbDDL.Append("    declare @SQL as nvarchar(max)" + "\r\n");
            sbDDL.Append("    declare @CalcSumID as nvarchar(max)" + "\r\n");
            // @CalcIDParam holds the condition text returned by usp_GenerateAddupWhere. An empty
            // string marks a pass with nothing to do, and the budget pass sets NULL to get past
            // that test.
            sbDDL.Append("    declare @CalcIDParam as nvarchar(max)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @CalcIDS and @CalcIDE bound the M集計期間 IDs a pass works on. Passes 0 and 1 use one ID
            // for both bounds; pass 2 uses the lowest and highest ID of its term types.
            sbDDL.Append("    declare @CalcIDS as int" + "\r\n");
            sbDDL.Append("    declare @CalcIDE as int" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @KSCnt counts the inner runs of a pass. @KS1 and @KS2 are the one-letter tags 'K' or
            // 'S': @KS1 picks which table family is read and written, and both tags together pick
            // which M計算 rows apply.
            sbDDL.Append("    declare @KSCnt as int" + "\r\n");
            sbDDL.Append("    declare @KS1 as nvarchar(1)" + "\r\n");
            sbDDL.Append("    declare @KS2 as nvarchar(1)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @Cnt is reused from the marker check as the outer pass number, running from 0 to 4.
            sbDDL.Append("    SET @Cnt = 0" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Five passes by @Cnt: 0 and 1 rebuild the single periods found with TermType 1 and 2,
            // 2 rebuilds the range of TermType 0, 5 or 6, 3 always skips, and 4 rebuilds budgets.
            // Each pass that runs goes through the inner K/S loop, and that loop ends with the
            // write for the pass.
            sbDDL.Append("    while @Cnt < 5" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("        BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Reset to an empty string at the top of every pass. A pass that neither calls
            // usp_GenerateAddupWhere nor sets NULL therefore hits the skip test below.
            sbDDL.Append("            SET @CalcIDParam = ''" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Restarting the inner counter makes every pass begin with the 'K' run.
            sbDDL.Append("            SET @KSCnt = 0" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            if @Cnt = 0" + "\r\n");
            sbDDL.Append("                --SET @CalcSumID = '集計ID = -1'" + "\r\n");
            sbDDL.Append("                begin" + "\r\n");
            // A SELECT assignment leaves @CalcIDS unchanged when no row matches. With no TermType
            // 1 period for the year it keeps its previous value, which is NULL on this first pass.
            // @CalcIDE is copied from it so that the range covers exactly one period.
            sbDDL.Append("                    SELECT @CalcIDS = ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 1" + "\r\n");
            sbDDL.Append("                    set @CalcIDE = @CalcIDS" + "\r\n");
            sbDDL.Append("                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            if @Cnt = 1" + "\r\n");
            sbDDL.Append("                --SET @CalcSumID = '集計ID = 0'" + "\r\n");
            sbDDL.Append("                begin" + "\r\n");
            // The same single-period lookup for TermType 2. If there is no match, @CalcIDS still
            // holds the value found in pass 0.
            sbDDL.Append("                    SELECT @CalcIDS = ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 2" + "\r\n");
            sbDDL.Append("                    set @CalcIDE = @CalcIDS" + "\r\n");
            sbDDL.Append("                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            if @Cnt = 2" + "\r\n");
            sbDDL.Append("                --SET @CalcSumID = '集計ID BETWEEN 10 AND 130'" + "\r\n");
            sbDDL.Append("                begin" + "\r\n");
            // MIN and MAX return NULL when no period of these types exists, unlike the plain
            // assignment above, so in that case both bounds become NULL. Example: matching periods
            // with IDs 101, 102 and 115 give @CalcIDS 101 and @CalcIDE 115.
            sbDDL.Append("                    SELECT @CalcIDS = MIN(ID) FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5, 6)" + "\r\n");
            sbDDL.Append("                    SELECT @CalcIDE = MAX(ID) FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5, 6)" + "\r\n");
            sbDDL.Append("                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("    --        if @Cnt = 3" + "\r\n");
            sbDDL.Append("\t\t\t\t--begin" + "\r\n");
            sbDDL.Append("\t\t\t\t--    IF EXISTS (SELECT * FROM #Work)" + "\r\n");
            sbDDL.Append("\t\t\t\t--\t\tset @CalcIDParam = null" + "\r\n");
            sbDDL.Append("\t\t\t\t--end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The budget pass has no period range. If any budget of @Year is flagged in B予算変更,
            // @CalcIDParam becomes NULL; because NULL = '' is not true, the skip test lets the
            // pass run. With no flagged budget the value stays '' and the pass is skipped.
            sbDDL.Append("            if @Cnt = 4" + "\r\n");
            sbDDL.Append("                begin" + "\r\n");
            sbDDL.Append("                    IF EXISTS (SELECT * FROM B予算変更 WHERE BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year))" + "\r\n");
            sbDDL.Append("                        set @CalcIDParam = null" + "\r\n");
            sbDDL.Append("                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            --    SET @CalcSumID = '集計ID = 20'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            --if @Cnt = 5" + "\r\n");
            sbDDL.Append("            --    SET @CalcSumID = '集計ID BETWEEN 30 AND 31'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            --if @Cnt = 6" + "\r\n");
            sbDDL.Append("            --    SET @CalcSumID = '集計ID = 29'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            --条件式作成" + "\r\n");
            sbDDL.Append("            --exec usp_GenerateAddupWhere @CalcSumID, @CalcIDParam out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Only passes 0 to 2 build a condition: the period bounds go in and the condition text
            // comes back through @CalcIDParam. That text later has 'J.' stripped and is appended
            // straight after a join in the summary DELETE, so it has to carry its own WHERE
            // keyword.
            sbDDL.Append("            if @Cnt < 3" + "\r\n");
            sbDDL.Append("                exec usp_GenerateAddupWhere @CalcIDS, @CalcIDE, @CalcIDParam out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("            --if @CalcIDParam = ''" + "\r\n");
            sbDDL.Append("            --    BEGIN" + "\r\n");
            sbDDL.Append("            --        SET @Cnt = @Cnt + 1" + "\r\n");
            sbDDL.Append("            --        continue" + "\r\n");
            sbDDL.Append("            --    END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // An empty condition means there is nothing to rebuild in this pass. @Cnt is advanced
            // here because continue jumps back to the loop test without reaching the increment at
            // the end of the body. Pass 3 always leaves through this branch.
            sbDDL.Append("            if @CalcIDParam = ''" + "\r\n");
            sbDDL.Append("                BEGIN" + "\r\n");
            sbDDL.Append("                    SET @Cnt = @Cnt + 1" + "\r\n");
            sbDDL.Append("                    continue" + "\r\n");
            sbDDL.Append("                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // For passes 0 to 2 the inner loop runs twice, first with both tags 'K' and then with
            // both 'S', each run repeating load, roll-up, formulas and write. For pass 4 it runs
            // once with 'K' and 'S' together, because the counter is bumped by two at the end of
            // the run.
            sbDDL.Append("            while @KSCnt < 2" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // All scratch tables are emptied at the start of every inner run, since each run
            // appends into them and the write takes whatever #Work then holds. #Work_Remark is not
            // in this list.
            sbDDL.Append("                    DELETE FROM #Work" + "\r\n");
            sbDDL.Append("                    DELETE FROM #Work_Total" + "\r\n");
            sbDDL.Append("                    DELETE FROM #Work_1" + "\r\n");
            sbDDL.Append("                    DELETE FROM #Work_2" + "\r\n");
            sbDDL.Append("                    DELETE FROM #Work_3" + "\r\n");
            sbDDL.Append("                    DELETE FROM #Work_4" + "\r\n");
            sbDDL.Append("                    DELETE FROM #Work_5" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Tag choice for the run. Pass 4 gets @KS1 'K' and @KS2 'S', so its formula cursor
            // picks rows with either tag. Passes 0 to 2 use the same letter twice: 'K' when @KSCnt
            // is 0 and 'S' when it is 1. Example: the second run of pass 2 sets both tags to 'S',
            // so S科目集計S is rewritten and only 'S' formulas apply.
            sbDDL.Append("                    if 2 < @Cnt" + "\r\n");
            sbDDL.Append("                        begin" + "\r\n");
            sbDDL.Append("                            set @KS1 = 'K'" + "\r\n");
            sbDDL.Append("                            set @KS2 = 'S'" + "\r\n");
            sbDDL.Append("                        end" + "\r\n");
            sbDDL.Append("                    else" + "\r\n");
            sbDDL.Append("                        if @KSCnt = 0" + "\r\n");
            sbDDL.Append("                            begin" + "\r\n");
            sbDDL.Append("                                set @KS1 = 'K'" + "\r\n");
            sbDDL.Append("                                set @KS2 = 'K'" + "\r\n");
            sbDDL.Append("                            end" + "\r\n");
            sbDDL.Append("                        else" + "\r\n");
            sbDDL.Append("                            begin" + "\r\n");
            sbDDL.Append("                                set @KS1 = 'S'" + "\r\n");
            sbDDL.Append("                                set @KS2 = 'S'" + "\r\n");
            sbDDL.Append("                            end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Pass 0 loads the balances of KBeforeBalanceK or KBeforeBalanceS into #Work under the
            // single period @CalcIDS, then adds offset rows for internal-transaction accounts.
            sbDDL.Append("                    if @Cnt = 0" + "\r\n");
            sbDDL.Append("                        /* 前年 */" + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("                            --INSERT INTO #Work" + "\r\n");
            sbDDL.Append("                                --exec usp_GetBefMnyStartMnyAddup @CalcIDParam, " + "\r\n");
            sbDDL.Append("                                --                                @KS1, " + "\r\n");
            sbDDL.Append("                                --                                ---1," + "\r\n");
            sbDDL.Append("                                --                                @Ret out" + "\r\n");
            sbDDL.Append("                            --if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --    return" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if (@KSCnt = 0)" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                    --" + "\r\n");
            // Each balance row becomes a leaf row stamped with @CalcIDS rather than a period of
            // its own. Only segments that have a change flag for @CalcIDS are taken.
            sbDDL.Append("                                    INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)" + "\r\n");
            sbDDL.Append("                                    SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , @CalcIDS" + "\r\n");
            sbDDL.Append("                                        , J.ItemID" + "\r\n");
            sbDDL.Append("                                        , J.DrAmount" + "\r\n");
            sbDDL.Append("                                        , J.CrAmount" + "\r\n");
            sbDDL.Append("                                        , M科目.科目性質ID" + "\r\n");
            sbDDL.Append("                                        , 0" + "\r\n");
            sbDDL.Append("                                    FROM M科目" + "\r\n");
            sbDDL.Append("                                    RIGHT JOIN KBeforeBalanceK AS J" + "\r\n");
            sbDDL.Append("                                        ON M科目.ItemID = J.ItemID" + "\r\n");
            // This filter tests an M科目 column, so balance rows whose ItemID has no M科目 match drop
            // out despite the RIGHT JOIN. In effect the join only supplies 科目性質ID and applies the
            // 2-to-3 range.
            sbDDL.Append("                                    WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                                        AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                    --" + "\r\n");
            // For items of the year with 科目性質ID 4, the credit totals already stored in S科目集計K for
            // flagged segment–period pairs at @CalcIDS are read back into #Work, with debit forced
            // to 0. They take part in roll-ups and formulas, but the final write leaves those
            // stored rows in place.
            sbDDL.Append("                                    INSERT INTO #Work (事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計" + "\r\n");
            sbDDL.Append("                                        , Insider" + "\r\n");
            sbDDL.Append("                                        )" + "\r\n");
            sbDDL.Append("                                    SELECT 事業区分ID AS 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID AS 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID AS ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計 AS 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計 AS 貸方計" + "\r\n");
            sbDDL.Append("                                        , 0 AS Insider" + "\r\n");
            sbDDL.Append("                                    FROM (" + "\r\n");
            sbDDL.Append("                                        SELECT J.事業区分ID," + "\r\n");
            sbDDL.Append("                                            J.集計ID," + "\r\n");
            sbDDL.Append("                                            J.ItemID," + "\r\n");
            sbDDL.Append("                                            CAST(0 AS MONEY) AS 借方計," + "\r\n");
            sbDDL.Append("                                            CAST(Sum(J.貸方計) AS MONEY) AS 貸方計" + "\r\n");
            sbDDL.Append("                                        FROM S科目集計K J" + "\r\n");
            sbDDL.Append("                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                            AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                        WHERE J.集計ID = @CalcIDS" + "\r\n");
            sbDDL.Append("                                            AND J.ItemID IN (select ItemID from M科目 where [Year] = @Year and 科目性質ID = 4)" + "\r\n");
            sbDDL.Append("                                        GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                            , J.集計ID" + "\r\n");
            sbDDL.Append("                                            , J.ItemID" + "\r\n");
            sbDDL.Append("                                    ) AS sub" + "\r\n");
            // Rows whose two totals are both zero are dropped, so an item that nets to nothing
            // adds no row. A NULL sum fails both comparisons and is dropped as well.
            sbDDL.Append("                                    WHERE 貸方計 <> 0 OR 借方計 <> 0" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            // The 'S' run loads the same shape from KBeforeBalanceS. It does not read back any
            // 科目性質ID 4 totals.
            sbDDL.Append("                            else" + "\r\n");
            sbDDL.Append("                                INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)" + "\r\n");
            sbDDL.Append("                                SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                    , @CalcIDS" + "\r\n");
            sbDDL.Append("                                    , J.ItemID" + "\r\n");
            sbDDL.Append("                                    , J.DrAmount" + "\r\n");
            sbDDL.Append("                                    , J.CrAmount" + "\r\n");
            sbDDL.Append("                                    , M科目.科目性質ID" + "\r\n");
            sbDDL.Append("                                    , 0" + "\r\n");
            sbDDL.Append("                                FROM M科目" + "\r\n");
            sbDDL.Append("                                RIGHT JOIN KBeforeBalanceS AS J" + "\r\n");
            sbDDL.Append("                                    ON M科目.ItemID = J.ItemID" + "\r\n");
            sbDDL.Append("                                WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                                    AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            /* 内部取引 */" + "\r\n");
            // Internal-transaction offsets: every ordinary row of an account with 内部取引 = 1 and
            // 科目性質ID 2 or 3 is summed per segment, period and item, then inserted again with debit
            // and credit swapped and Insider 1. Example: debit 800 and credit 300 give an offset
            // row with debit 300 and credit 800. Adding both rows nets the item to zero, while
            // grouping by Insider keeps the two apart through the roll-ups.
            sbDDL.Append("                            INSERT INTO #Work " + "\r\n");
            sbDDL.Append("                            (" + "\r\n");
            sbDDL.Append("                                事業区分ID" + "\r\n");
            sbDDL.Append("                                , 集計ID" + "\r\n");
            sbDDL.Append("                                , ItemID" + "\r\n");
            sbDDL.Append("                                , 借方計" + "\r\n");
            sbDDL.Append("                                , 貸方計" + "\r\n");
            sbDDL.Append("                                , 科目性質ID" + "\r\n");
            sbDDL.Append("                                , Insider" + "\r\n");
            sbDDL.Append("                            )" + "\r\n");
            sbDDL.Append("                            SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                , J.集計ID" + "\r\n");
            sbDDL.Append("                                , J.ItemID" + "\r\n");
            sbDDL.Append("                                , SUM(J.貸方計) AS 借方計" + "\r\n");
            sbDDL.Append("                                , SUM(J.借方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                                , J.科目性質ID" + "\r\n");
            sbDDL.Append("                                , 1 AS Insider" + "\r\n");
            sbDDL.Append("                            FROM #Work J" + "\r\n");
            sbDDL.Append("                            LEFT OUTER JOIN M科目 ON J.ItemID = M科目.ItemID" + "\r\n");
            // The Insider = 0 test restricts the source to ordinary rows. The LEFT OUTER JOIN
            // behaves as an inner join here because the WHERE tests M科目 columns.
            sbDDL.Append("                            WHERE Insider = 0" + "\r\n");
            sbDDL.Append("                                AND M科目.内部取引 = 1" + "\r\n");
            sbDDL.Append("                                AND M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                            GROUP BY " + "\r\n");
            sbDDL.Append("                                事業区分ID" + "\r\n");
            sbDDL.Append("                                , J.集計ID" + "\r\n");
            sbDDL.Append("                                , J.ItemID" + "\r\n");
            sbDDL.Append("                                , J.科目性質ID" + "\r\n");
            sbDDL.Append("                        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Pass 1 follows the same pattern as pass 0 over KStartBalanceK or KStartBalanceS,
            // again under the single period @CalcIDS. It has no 科目性質ID 4 read-back and ends with
            // the same offset step.
            sbDDL.Append("                    if @Cnt = 1" + "\r\n");
            sbDDL.Append("                        /* 開始 */" + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("                            --INSERT INTO #Work" + "\r\n");
            sbDDL.Append("                            --    exec usp_GetBefMnyStartMnyAddup @CalcIDParam, " + "\r\n");
            sbDDL.Append("                            --                                    @KS1, " + "\r\n");
            sbDDL.Append("                            --                                    --0," + "\r\n");
            sbDDL.Append("                            --                                    @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --    return" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Unlike pass 0, the 'K' branch here is a single INSERT, so it needs no BEGIN … END.
            sbDDL.Append("                            if (@KSCnt = 0)" + "\r\n");
            sbDDL.Append("                                INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)" + "\r\n");
            sbDDL.Append("                                SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                    , @CalcIDS" + "\r\n");
            sbDDL.Append("                                    , J.ItemID" + "\r\n");
            sbDDL.Append("                                    , J.DrAmount" + "\r\n");
            sbDDL.Append("                                    , J.CrAmount" + "\r\n");
            sbDDL.Append("                                    , M科目.科目性質ID" + "\r\n");
            sbDDL.Append("                                    , 0" + "\r\n");
            sbDDL.Append("                                FROM M科目" + "\r\n");
            sbDDL.Append("                                RIGHT JOIN KStartBalanceK AS J" + "\r\n");
            sbDDL.Append("                                    ON M科目.ItemID = J.ItemID" + "\r\n");
            sbDDL.Append("                                WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                                    AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)" + "\r\n");
            sbDDL.Append("                            else" + "\r\n");
            sbDDL.Append("                                INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)" + "\r\n");
            sbDDL.Append("                                SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                    , @CalcIDS" + "\r\n");
            sbDDL.Append("                                    , J.ItemID" + "\r\n");
            sbDDL.Append("                                    , J.DrAmount" + "\r\n");
            sbDDL.Append("                                    , J.CrAmount" + "\r\n");
            sbDDL.Append("                                    , M科目.科目性質ID" + "\r\n");
            sbDDL.Append("                                    , 0" + "\r\n");
            sbDDL.Append("                                FROM M科目" + "\r\n");
            sbDDL.Append("                                RIGHT JOIN KStartBalanceS AS J" + "\r\n");
            sbDDL.Append("                                    ON M科目.ItemID = J.ItemID" + "\r\n");
            sbDDL.Append("                                WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                                    AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                               ----内部取引の再計算" + "\r\n");
            sbDDL.Append("                               --if @KSCnt = 0" + "\r\n");
            sbDDL.Append("                               --    BEGIN" + "\r\n");
            sbDDL.Append("                               --        if not exists" + "\r\n");
            sbDDL.Append("                               --            (SELECT *" + "\r\n");
            sbDDL.Append("                               --            FROM J仕訳変更" + "\r\n");
            sbDDL.Append("                               --            WHERE J仕訳変更.事業区分ID = 99" + "\r\n");
            sbDDL.Append("                               --            AND J仕訳変更.集計ID = 13)" + "\r\n");
            sbDDL.Append("                               --            BEGIN" + "\r\n");
            sbDDL.Append("                               --                INSERT INTO J仕訳変更(事業区分ID, 集計ID)" + "\r\n");
            sbDDL.Append("                               --                VALUES (99, 13)" + "\r\n");
            sbDDL.Append("                               --            END" + "\r\n");
            sbDDL.Append("                               --    END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The offset step is the same as in pass 0. It runs for both the 'K' and the 'S' run
            // because it sits outside the IF.
            sbDDL.Append("                            /* 内部取引 */" + "\r\n");
            sbDDL.Append("                            INSERT INTO #Work " + "\r\n");
            sbDDL.Append("                            (" + "\r\n");
            sbDDL.Append("                                事業区分ID" + "\r\n");
            sbDDL.Append("                                , 集計ID" + "\r\n");
            sbDDL.Append("                                , ItemID" + "\r\n");
            sbDDL.Append("                                , 借方計" + "\r\n");
            sbDDL.Append("                                , 貸方計" + "\r\n");
            sbDDL.Append("                                , 科目性質ID" + "\r\n");
            sbDDL.Append("                                , Insider" + "\r\n");
            sbDDL.Append("                            )" + "\r\n");
            sbDDL.Append("                            SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                , J.集計ID" + "\r\n");
            sbDDL.Append("                                , J.ItemID" + "\r\n");
            sbDDL.Append("                                , SUM(J.貸方計) AS 借方計" + "\r\n");
            sbDDL.Append("                                , SUM(J.借方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                                , J.科目性質ID" + "\r\n");
            sbDDL.Append("                                , 1 AS Insider" + "\r\n");
            sbDDL.Append("                            FROM #Work J" + "\r\n");
            sbDDL.Append("                            LEFT OUTER JOIN M科目 ON J.ItemID = M科目.ItemID" + "\r\n");
            sbDDL.Append("                            WHERE Insider = 0" + "\r\n");
            sbDDL.Append("                                AND M科目.内部取引 = 1" + "\r\n");
            sbDDL.Append("                                AND M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                            GROUP BY " + "\r\n");
            sbDDL.Append("                                事業区分ID" + "\r\n");
            sbDDL.Append("                                , J.集計ID" + "\r\n");
            sbDDL.Append("                                , J.ItemID" + "\r\n");
            sbDDL.Append("                                , J.科目性質ID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Pass 2 totals posted journal lines for every period of @Year whose segment–period
            // pair is flagged. Each line is split into a debit row under its DrItemID and a credit
            // row under its CrItemID.
            sbDDL.Append("                    if @Cnt = 2" + "\r\n");
            sbDDL.Append("                        /* 当年 */ " + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("                            --INSERT INTO #Work" + "\r\n");
            sbDDL.Append("                            --    exec usp_GetObjMnyAddup @CalcIDParam, " + "\r\n");
            sbDDL.Append("                            --                            @KS1, " + "\r\n");
            sbDDL.Append("                            --                            @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --    return" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if (@KSCnt = 0)" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                                begin" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            // Example: a head in segment 3, period 105, with one line of 借金額 1,000 on DrItemID 10
            // and 貸金額 1,000 on CrItemID 20, yields (3, 105, 10, debit 1,000, credit 0) and (3,
            // 105, 20, debit 0, credit 1,000). Lines with the same item are summed within each
            // half before the halves are joined.
            sbDDL.Append("                                    INSERT INTO #Work (事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計" + "\r\n");
            sbDDL.Append("                                        , Insider" + "\r\n");
            sbDDL.Append("                                        )" + "\r\n");
            sbDDL.Append("                                    SELECT 事業区分ID AS 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID AS 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID AS ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計 AS 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計 AS 貸方計" + "\r\n");
            sbDDL.Append("                                        , 0 AS Insider" + "\r\n");
            sbDDL.Append("                                    FROM (" + "\r\n");
            sbDDL.Append("                                        SELECT J.事業区分ID," + "\r\n");
            sbDDL.Append("                                            J.集計ID," + "\r\n");
            sbDDL.Append("                                            JB.DrItemID as ItemID," + "\r\n");
            sbDDL.Append("                                            CAST(Sum(JB.借金額) AS MONEY) as 借方計," + "\r\n");
            sbDDL.Append("                                            CAST(0 AS MONEY) as 貸方計," + "\r\n");
            // 備考 and 科目性質ID are selected as NULL only so that both halves have the same shape; the
            // outer SELECT does not pass them on.
            sbDDL.Append("                                            NULL as 備考," + "\r\n");
            sbDDL.Append("                                            NULL as 科目性質ID" + "\r\n");
            sbDDL.Append("                                        FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                            AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                        INNER JOIN J仕訳BodyK AS JB" + "\r\n");
            sbDDL.Append("                                            ON J.id = JB.id" + "\r\n");
            // The period must belong to @Year, the head must have UsedSW = 1, and 仮登録 must be 0 or
            // NULL, so provisional entries are not totalled. The join to J仕訳変更 limits the load to
            // flagged pairs; the period range in @CalcIDParam is not used in this load.
            sbDDL.Append("                                        WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                            AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                            AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                        GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                            , J.集計ID" + "\r\n");
            sbDDL.Append("                                            , JB.DrItemID" + "\r\n");
            // UNION ALL keeps both halves even when an item appears on both sides. An item that is
            // debited and credited in the same period therefore has two rows, which the roll-ups
            // and the final write add together.
            sbDDL.Append("                                        UNION ALL" + "\r\n");
            sbDDL.Append("                                        SELECT J.事業区分ID," + "\r\n");
            sbDDL.Append("                                            J.集計ID," + "\r\n");
            sbDDL.Append("                                            JB.CrItemID AS ItemID," + "\r\n");
            sbDDL.Append("                                            CAST(0 AS MONEY) AS 借方計," + "\r\n");
            sbDDL.Append("                                            CAST(Sum(JB.貸金額) AS MONEY) AS 貸方計," + "\r\n");
            sbDDL.Append("                                            NULL as 備考," + "\r\n");
            sbDDL.Append("                                            NULL as 科目性質ID" + "\r\n");
            sbDDL.Append("                                        FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                            AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                        INNER JOIN J仕訳BodyK AS JB" + "\r\n");
            sbDDL.Append("                                            ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                        WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                            AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                            AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                        GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                            , J.集計ID" + "\r\n");
            sbDDL.Append("                                            , JB.CrItemID" + "\r\n");
            sbDDL.Append("                                    ) AS sub" + "\r\n");
            sbDDL.Append("                                    WHERE 貸方計 <> 0 OR 借方計 <> 0" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                    --" + "\r\n");
            // Read-back of stored 科目性質ID 4 credit totals, as in pass 0, but for every flagged
            // period of the year whose TermType is 0 or 5.
            sbDDL.Append("                                    INSERT INTO #Work (事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計" + "\r\n");
            sbDDL.Append("                                        , Insider" + "\r\n");
            sbDDL.Append("                                    )" + "\r\n");
            sbDDL.Append("                                    SELECT 事業区分ID AS 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID AS 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID AS ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計 AS 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計 AS 貸方計" + "\r\n");
            sbDDL.Append("                                        , 0 AS Insider" + "\r\n");
            sbDDL.Append("                                    FROM (" + "\r\n");
            sbDDL.Append("                                        SELECT J.事業区分ID," + "\r\n");
            sbDDL.Append("                                            J.集計ID," + "\r\n");
            sbDDL.Append("                                            J.ItemID," + "\r\n");
            sbDDL.Append("                                            CAST(0 AS MONEY) AS 借方計," + "\r\n");
            sbDDL.Append("                                            CAST(Sum(J.貸方計) AS MONEY) AS 貸方計" + "\r\n");
            sbDDL.Append("                                        FROM S科目集計K J" + "\r\n");
            sbDDL.Append("                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                            AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                        WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year and TermType in (0, 5))" + "\r\n");
            sbDDL.Append("                                            AND J.ItemID IN (select ItemID from M科目 where [Year] = @Year and 科目性質ID = 4)" + "\r\n");
            sbDDL.Append("                                        GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                            , J.集計ID" + "\r\n");
            sbDDL.Append("                                            , J.ItemID" + "\r\n");
            sbDDL.Append("                                    ) AS sub" + "\r\n");
            sbDDL.Append("                                    WHERE 貸方計 <> 0 OR 借方計 <> 0" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                end" + "\r\n");
            // The 'S' run reads J仕訳BodyS instead of J仕訳BodyK, with the same filters and the same
            // debit/credit split. It has no 科目性質ID 4 read-back.
            sbDDL.Append("                            else" + "\r\n");
            sbDDL.Append("                                INSERT INTO #Work (事業区分ID" + "\r\n");
            sbDDL.Append("                                    , 集計ID" + "\r\n");
            sbDDL.Append("                                    , ItemID" + "\r\n");
            sbDDL.Append("                                    , 借方計" + "\r\n");
            sbDDL.Append("                                    , 貸方計" + "\r\n");
            sbDDL.Append("                                    , Insider" + "\r\n");
            sbDDL.Append("                                )" + "\r\n");
            sbDDL.Append("                                SELECT 事業区分ID AS 事業区分ID" + "\r\n");
            sbDDL.Append("                                    , 集計ID AS 集計ID" + "\r\n");
            sbDDL.Append("                                    , ItemID AS ItemID" + "\r\n");
            sbDDL.Append("                                    , 借方計 AS 借方計" + "\r\n");
            sbDDL.Append("                                    , 貸方計 AS 貸方計" + "\r\n");
            sbDDL.Append("                                    , 0 AS Insider" + "\r\n");
            sbDDL.Append("                                FROM (" + "\r\n");
            sbDDL.Append("                                    SELECT J.事業区分ID," + "\r\n");
            sbDDL.Append("                                        J.集計ID," + "\r\n");
            sbDDL.Append("                                        JB.DrItemID as ItemID," + "\r\n");
            sbDDL.Append("                                        CAST(Sum(JB.借金額) AS MONEY) as 借方計," + "\r\n");
            sbDDL.Append("                                        CAST(0 AS MONEY) as 貸方計," + "\r\n");
            sbDDL.Append("                                        NULL as 備考," + "\r\n");
            sbDDL.Append("                                        NULL as 科目性質ID" + "\r\n");
            sbDDL.Append("                                    FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                    INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                        AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                    INNER JOIN J仕訳BodyS AS JB" + "\r\n");
            sbDDL.Append("                                        ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                    WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                        AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                        AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                    GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                        , J.集計ID" + "\r\n");
            sbDDL.Append("                                        , JB.DrItemID" + "\r\n");
            sbDDL.Append("                                    UNION ALL" + "\r\n");
            sbDDL.Append("                                    SELECT J.事業区分ID," + "\r\n");
            sbDDL.Append("                                        J.集計ID," + "\r\n");
            sbDDL.Append("                                        JB.CrItemID AS ItemID," + "\r\n");
            sbDDL.Append("                                        CAST(0 AS MONEY) AS 借方計," + "\r\n");
            sbDDL.Append("                                        CAST(Sum(JB.貸金額) AS MONEY) AS 貸方計," + "\r\n");
            sbDDL.Append("                                        NULL as 備考," + "\r\n");
            sbDDL.Append("                                        NULL as 科目性質ID" + "\r\n");
            sbDDL.Append("                                    FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                    INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                        AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                    INNER JOIN J仕訳BodyS AS JB" + "\r\n");
            sbDDL.Append("                                        ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                    WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                        AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                        AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                    GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                        , J.集計ID" + "\r\n");
            sbDDL.Append("                                        , JB.CrItemID" + "\r\n");
            sbDDL.Append("                                ) AS sub" + "\r\n");
            sbDDL.Append("                                WHERE 貸方計 <> 0 OR 借方計 <> 0" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t--DELETE FROM WorkAddUp" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("       --                     INSERT INTO WorkAddUp" + "\r\n");
            sbDDL.Append("       --                         exec usp_GetObjMnyAddup @CalcIDParam, " + "\r\n");
            sbDDL.Append("       --                                                 @KS, " + "\r\n");
            sbDDL.Append("       --                                                 @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            ----内部取引の再計算" + "\r\n");
            sbDDL.Append("                            --if @KSCnt = 0" + "\r\n");
            sbDDL.Append("                            --    BEGIN" + "\r\n");
            sbDDL.Append("                            --        if not exists" + "\r\n");
            sbDDL.Append("                            --            (SELECT *" + "\r\n");
            sbDDL.Append("                            --            FROM J仕訳変更" + "\r\n");
            sbDDL.Append("                            --            WHERE J仕訳変更.事業区分ID = 99" + "\r\n");
            sbDDL.Append("                            --            AND J仕訳変更.集計ID = 13)" + "\r\n");
            sbDDL.Append("                            --            BEGIN" + "\r\n");
            sbDDL.Append("                            --                INSERT INTO J仕訳変更(事業区分ID, 集計ID)" + "\r\n");
            sbDDL.Append("                            --                VALUES (99, 13)" + "\r\n");
            sbDDL.Append("                            --            END" + "\r\n");
            sbDDL.Append("                            --    END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The same offset step as in passes 0 and 1, applied to the journal rows just loaded.
            sbDDL.Append("                            /* 内部取引 */" + "\r\n");
            sbDDL.Append("                            INSERT INTO #Work " + "\r\n");
            sbDDL.Append("                            (" + "\r\n");
            sbDDL.Append("                                事業区分ID" + "\r\n");
            sbDDL.Append("                                , 集計ID" + "\r\n");
            sbDDL.Append("                                , ItemID" + "\r\n");
            sbDDL.Append("                                , 借方計" + "\r\n");
            sbDDL.Append("                                , 貸方計" + "\r\n");
            sbDDL.Append("                                , 科目性質ID" + "\r\n");
            sbDDL.Append("                                , Insider" + "\r\n");
            sbDDL.Append("                            )" + "\r\n");
            sbDDL.Append("                            SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                , J.集計ID" + "\r\n");
            sbDDL.Append("                                , J.ItemID" + "\r\n");
            sbDDL.Append("                                , SUM(J.貸方計) AS 借方計" + "\r\n");
            sbDDL.Append("                                , SUM(J.借方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                                , J.科目性質ID" + "\r\n");
            sbDDL.Append("                                , 1 AS Insider" + "\r\n");
            sbDDL.Append("                            FROM #Work J" + "\r\n");
            sbDDL.Append("                            LEFT OUTER JOIN M科目 ON J.ItemID = M科目.ItemID" + "\r\n");
            sbDDL.Append("                            WHERE Insider = 0" + "\r\n");
            sbDDL.Append("                                AND M科目.内部取引 = 1" + "\r\n");
            sbDDL.Append("                                AND M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                            GROUP BY " + "\r\n");
            sbDDL.Append("                                事業区分ID" + "\r\n");
            sbDDL.Append("                                , J.集計ID" + "\r\n");
            sbDDL.Append("                                , J.ItemID" + "\r\n");
            sbDDL.Append("                                , J.科目性質ID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("      --              if @Cnt = 3" + "\r\n");
            sbDDL.Append("      --                  /* 内部取引 */" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--INSERT INTO #Work " + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--(" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, 集計ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, 科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, 借方計" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, 貸方計" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, 科目性質ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, Insider" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--)" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, J.集計ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, J.科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, SUM(J.貸方計) AS 借方計" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, SUM(J.借方計) AS 貸方計" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, J.科目性質ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--\t, 1 AS Insider" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--FROM #Work J" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--LEFT OUTER JOIN M科目 ON J.科目ID = M科目.科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--WHERE Insider = 0" + "\r\n");
            sbDDL.Append("      --                      AND M科目.内部取引 = 1" + "\r\n");
            sbDDL.Append("      --                      AND M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("      --                  GROUP BY " + "\r\n");
            sbDDL.Append("      --                      事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t--    , J.集計ID" + "\r\n");
            sbDDL.Append("      --                      , J.科目ID" + "\r\n");
            sbDDL.Append("      --                      , J.科目性質ID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Pass 4 loads the current budget detail of each flagged budget and segment. It stores
            // BudGetID in the 集計ID column, so the roll-up and formula steps treat a budget like a
            // period.
            sbDDL.Append("                    if @Cnt = 4" + "\r\n");
            sbDDL.Append("                        /* 予算 */" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("                            --if @KS = 'K'" + "\r\n");
            sbDDL.Append("                            --    exec usp_Addup_BudgetNaibutorihiki 1, @Ret out" + "\r\n");
            sbDDL.Append("                            --else" + "\r\n");
            sbDDL.Append("                            --    exec usp_Addup_BudgetNaibutorihiki 0, @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --    return" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --INSERT INTO #Work" + "\r\n");
            sbDDL.Append("                            --    exec usp_getBudgetMnyAddup @KS, @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --    return" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Cursor over the distinct budget–segment pairs in B予算変更 whose budget belongs to
            // @Year. GROUP BY collapses duplicate flags, so each pair is loaded only once.
            sbDDL.Append("                            DECLARE Data CURSOR FOR " + "\r\n");
            sbDDL.Append("                                SELECT BudGetID" + "\r\n");
            sbDDL.Append("                                    , 事業区分ID" + "\r\n");
            sbDDL.Append("                                FROM B予算変更" + "\r\n");
            sbDDL.Append("                                WHERE BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                GROUP BY BudGetID" + "\r\n");
            sbDDL.Append("                                    , 事業区分ID" + "\r\n");
            sbDDL.Append("                            OPEN Data" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            declare @curBudgetId1 as int" + "\r\n");
            sbDDL.Append("                            declare @curSubSegId1 as int" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            // The first FETCH primes the variables and the FETCH at the end of the body advances.
            // @@fetch_status turns nonzero when the rows run out.
            sbDDL.Append("                            FETCH Data INTO @curBudgetId1, @curSubSegId1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            WHILE (@@fetch_status = 0)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                    --" + "\r\n");
            // Ordinary rows: only detail rows with Insider 0 and 科目性質ID 2 or 3 are read, so stored
            // offset rows are rebuilt below rather than reused.
            sbDDL.Append("                                    INSERT INTO #Work" + "\r\n");
            sbDDL.Append("                                    (" + "\r\n");
            sbDDL.Append("                                        事業区分ID" + "\r\n");
            sbDDL.Append("                                        , 集計ID" + "\r\n");
            sbDDL.Append("                                        , ItemID" + "\r\n");
            sbDDL.Append("                                        , 借方計" + "\r\n");
            sbDDL.Append("                                        , 貸方計" + "\r\n");
            sbDDL.Append("                                        , 科目性質ID" + "\r\n");
            sbDDL.Append("                                        , Insider" + "\r\n");
            sbDDL.Append("                                    )" + "\r\n");
            sbDDL.Append("                                    SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , B事業区分予算明細.BudGetID AS 集計ID" + "\r\n");
            sbDDL.Append("                                        , B事業区分予算明細.ItemID" + "\r\n");
            // The budget figure goes to the side named by 正残区分. Example: 予算 500 with 正残区分 1 gives
            // debit 500 and credit 0; with −1 it gives debit 0 and credit 500; any other value
            // gives zero on both sides.
            sbDDL.Append("                                        , CASE WHEN 正残区分 = 1 THEN B事業区分予算明細.予算 ELSE 0 END AS 借方計" + "\r\n");
            sbDDL.Append("                                        , CASE WHEN 正残区分 = -1 THEN B事業区分予算明細.予算 ELSE 0 END AS 貸方計" + "\r\n");
            sbDDL.Append("                                        , M科目.科目性質ID" + "\r\n");
            sbDDL.Append("                                        , 0" + "\r\n");
            sbDDL.Append("                                    FROM M科目" + "\r\n");
            sbDDL.Append("                                    RIGHT JOIN B事業区分予算明細 ON M科目.ItemID = B事業区分予算明細.ItemID" + "\r\n");
            sbDDL.Append("                                    WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                                        AND Insider = 0 --2024/03/15 add 内部取引ではないレコード" + "\r\n");
            sbDDL.Append("                                        AND BudGetID = @curBudgetId1" + "\r\n");
            sbDDL.Append("                                        AND 事業区分ID = @curSubSegId1" + "\r\n");
            sbDDL.Append("                                    UNION ALL " + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--\t, B事業区分予算明細.BudGetID AS 集計ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--\t, B事業区分予算明細.ItemID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--\t, CASE WHEN 正残区分 = 1 THEN B事業区分予算明細.予算 ELSE 0 END AS 借方計" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--\t, CASE WHEN 正残区分 = -1 THEN B事業区分予算明細.予算 ELSE 0 END AS 貸方計" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--\t, M科目.科目性質ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--\t, 1" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--FROM M科目" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--RIGHT JOIN B事業区分予算明細 ON M科目.ItemID = B事業区分予算明細.ItemID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("\t\t\t\t\t\t\t\t\t--    AND M科目.内部取引 = 1" + "\r\n");
            sbDDL.Append("         --                               AND BudGetID = @curBudgetId1" + "\r\n");
            sbDDL.Append("         --                               AND 事業区分ID = @curSubSegId1" + "\r\n");
            // Offset rows for internal-transaction accounts are the same detail rows with the
            // sides reversed and Insider 1. Example: 予算 500 with 正残区分 1 gives debit 0 and credit
            // 500, which cancels the ordinary row when both are added.
            sbDDL.Append("                                    SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , B事業区分予算明細.BudGetID AS 集計ID" + "\r\n");
            sbDDL.Append("                                        , B事業区分予算明細.ItemID" + "\r\n");
            sbDDL.Append("                                        , CASE WHEN 正残区分 = -1 THEN B事業区分予算明細.予算 ELSE 0 END AS 借方計" + "\r\n");
            sbDDL.Append("                                        , CASE WHEN 正残区分 = 1 THEN B事業区分予算明細.予算 ELSE 0 END AS 貸方計" + "\r\n");
            sbDDL.Append("                                        , M科目.科目性質ID" + "\r\n");
            sbDDL.Append("                                        , 1" + "\r\n");
            sbDDL.Append("                                    FROM M科目" + "\r\n");
            sbDDL.Append("                                    RIGHT JOIN B事業区分予算明細 ON M科目.ItemID = B事業区分予算明細.ItemID" + "\r\n");
            sbDDL.Append("                                    WHERE M科目.科目性質ID BETWEEN 2 AND 3" + "\r\n");
            sbDDL.Append("                                        AND Insider = 0" + "\r\n");
            sbDDL.Append("                                        AND M科目.内部取引 = 1" + "\r\n");
            sbDDL.Append("                                        AND BudGetID = @curBudgetId1" + "\r\n");
            sbDDL.Append("                                        AND 事業区分ID = @curSubSegId1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                    --" + "\r\n");
            // The remarks of every detail row of the pair, including offset rows and all natures,
            // are set aside before the write-back deletes the pair's rows.
            sbDDL.Append("                                    INSERT INTO #Work_Remark (BudGetID" + "\r\n");
            sbDDL.Append("                                        , 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , ItemID" + "\r\n");
            sbDDL.Append("                                        , 備考1" + "\r\n");
            sbDDL.Append("                                        , 備考2)" + "\r\n");
            sbDDL.Append("                                    SELECT BudGetID" + "\r\n");
            sbDDL.Append("                                        , 事業区分ID" + "\r\n");
            sbDDL.Append("                                        , ItemID" + "\r\n");
            sbDDL.Append("                                        , 備考1" + "\r\n");
            sbDDL.Append("                                        , 備考2" + "\r\n");
            sbDDL.Append("                                    FROM B事業区分予算明細" + "\r\n");
            sbDDL.Append("                                    WHERE BudGetID = @curBudgetId1" + "\r\n");
            sbDDL.Append("                                        AND 事業区分ID = @curSubSegId1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                    FETCH Data INTO @curBudgetId1, @curSubSegId1" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            // Closed and deallocated here because the same cursor name Data is declared again for
            // the M計算 formulas later in the pass.
            sbDDL.Append("                            CLOSE Data" + "\r\n");
            sbDDL.Append("                            DEALLOCATE Data" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The roll-up for every pass starts here. T-SQL variable declarations apply to the
            // whole procedure, so this DECLARE inside the loop creates the variable only once; the
            // SET that follows is what resets it on each inner run.
            sbDDL.Append("                    declare @KamokuLevel as int" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    SET @KamokuLevel = 6" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // First roll-up loop, from level 6 down to 2. Rows of #Work whose item sits at level L
            // (大中小細 = L) and has a positive CalcUpItemID are summed by parent and written to
            // #Work_(L−1), keeping segment, period and Insider apart. Example: items 61 and 62 at
            // level 6 with parent 50 and debits 100 and 40 give one #Work_5 row for item 50 with
            // debit 140.
            sbDDL.Append("                    while 1 < @KamokuLevel" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The target table is picked from the level number, so the statement must run through
            // exec. The temporary tables are visible inside it because this same procedure created
            // them.
            sbDDL.Append("                            SET @SQL = 'INSERT INTO'" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 6" + "\r\n");
            sbDDL.Append("                                SET @SQL = @SQL + ' #Work_5'" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 5" + "\r\n");
            sbDDL.Append("                                SET @SQL = @SQL + ' #Work_4'" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 4" + "\r\n");
            sbDDL.Append("                                SET @SQL = @SQL + ' #Work_3'" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 3" + "\r\n");
            sbDDL.Append("                                SET @SQL = @SQL + ' #Work_2'" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 2" + "\r\n");
            sbDDL.Append("                                SET @SQL = @SQL + ' #Work_1'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + '(集計ID, 事業区分ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + 'SELECT Ti.集計ID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.事業区分ID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' M科目.CalcUpItemID AS ItemID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Sum(Ti.借方計) AS 借方計,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Sum(Ti.貸方計) AS 貸方計,'" + "\r\n");
            // 科目性質ID is left NULL in every level table. The later write looks natures up in M科目 by
            // ItemID instead.
            sbDDL.Append("                            SET @SQL = @SQL + ' NULL as 科目性質ID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.Insider'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' FROM M科目'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' RIGHT JOIN #Work AS Ti'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' ON M科目.ItemID = Ti.ItemID'" + "\r\n");
            // The level number is turned into text and placed in the statement. Because this WHERE
            // tests an M科目 column, #Work rows without an M科目 match are left out.
            sbDDL.Append("                            SET @SQL = @SQL + ' WHERE 大中小細 = ' + CAST(@KamokuLevel as nvarchar)" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' AND 0 < ISNULL(CalcUpItemID, 0)'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' GROUP BY Ti.集計ID, '" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.事業区分ID, '" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' CalcUpItemID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Insider'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            exec (@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @@ERROR is read right after exec, since any later statement would reset it. A
            // nonzero code stops the procedure with that code left in @Ret.
            sbDDL.Append("                            SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if @Ret <> 0" + "\r\n");
            sbDDL.Append("                                begin" + "\r\n");
            sbDDL.Append("                                    DELETE FROM S処理中 WHERE 処理名 = '集計'" + "\r\n");
            sbDDL.Append("                                    return" + "\r\n");
            sbDDL.Append("                                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            SET @KamokuLevel = @KamokuLevel - 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Second roll-up loop: each level table is carried into the next one up, 5→4, 4→3, 3→2
            // and 2→1. The order matters, because #Work_4 must already hold what came up from
            // #Work_5 before it is carried to #Work_3. Example: level-6 item 61 reaches parent 50
            // in #Work_5 in the first loop, then 50's parent in #Work_4, and so on up to #Work_1.
            sbDDL.Append("                    SET @KamokuLevel = 0" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    declare @FromLevel as nvarchar(1)" + "\r\n");
            sbDDL.Append("                    declare @ToLevel as nvarchar(1)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    WHILE @KamokuLevel < 4" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @FromLevel and @ToLevel are single digits appended to '#Work_' to name the source
            // and target tables of each step.
            sbDDL.Append("                            if @KamokuLevel = 0" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                    SET @FromLevel = '5'" + "\r\n");
            sbDDL.Append("                                    SET @ToLevel = '4'" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 1" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                    SET @FromLevel = '4'" + "\r\n");
            sbDDL.Append("                                    SET @ToLevel = '3'" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 2" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                    SET @FromLevel = '3'" + "\r\n");
            sbDDL.Append("                                    SET @ToLevel = '2'" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if @KamokuLevel = 3" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                    SET @FromLevel = '2'" + "\r\n");
            sbDDL.Append("                                    SET @ToLevel = '1'" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Both table names change with the step, so the INSERT…SELECT is assembled as text and
            // run through exec.
            sbDDL.Append("                            SET @SQL = 'INSERT INTO #Work_' + CAST(@ToLevel as nvarchar)" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' (集計ID, 事業区分ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' SELECT Ti.集計ID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.事業区分ID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' M科目.CalcUpItemID AS ItemID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Sum(Ti.借方計) AS 借方計,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Sum(Ti.貸方計) AS 貸方計,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' NULL as 科目性質ID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.Insider'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' FROM M科目'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' RIGHT JOIN #Work_' + CAST(@FromLevel as nvarchar) + ' AS Ti '" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' ON M科目.ItemID = Ti.ItemID'" + "\r\n");
            // There is no level or CalcUpItemID filter here, so every row of the source table is
            // carried. A row whose item has no parent ends up under a NULL or zero ItemID, and the
            // later writes skip such rows because they require ItemID greater than 0.
            sbDDL.Append("                            SET @SQL = @SQL + ' GROUP BY Ti.集計ID, '" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.事業区分ID, '" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' M科目.CalcUpItemID,'" + "\r\n");
            sbDDL.Append("                            SET @SQL = @SQL + ' Ti.Insider'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            exec(@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            if @Ret <> 0" + "\r\n");
            sbDDL.Append("                                begin" + "\r\n");
            sbDDL.Append("                                    DELETE FROM S処理中 WHERE 処理名 = '集計'" + "\r\n");
            sbDDL.Append("                                    return" + "\r\n");
            sbDDL.Append("                                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            SET @KamokuLevel = @KamokuLevel + 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Parents of the level-1 items that sit directly in #Work.
            sbDDL.Append("                    --集計されたファイルの大科目を集計し、合計項目に書き込む" + "\r\n");
            sbDDL.Append("                    INSERT INTO #Work_Total" + "\r\n");
            sbDDL.Append("                    (" + "\r\n");
            sbDDL.Append("                        集計ID" + "\r\n");
            sbDDL.Append("                        , 事業区分ID" + "\r\n");
            sbDDL.Append("                        , ItemID" + "\r\n");
            sbDDL.Append("                        , 借方計" + "\r\n");
            sbDDL.Append("                        , 貸方計" + "\r\n");
            sbDDL.Append("                        , Insider" + "\r\n");
            sbDDL.Append("                    )" + "\r\n");
            sbDDL.Append("                    SELECT Ti.集計ID" + "\r\n");
            sbDDL.Append("                        , Ti.事業区分ID" + "\r\n");
            sbDDL.Append("                        , M科目.CalcUpItemID AS ItemID" + "\r\n");
            sbDDL.Append("                        , Sum(Ti.借方計) AS 借方計" + "\r\n");
            sbDDL.Append("                        , Sum(Ti.貸方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                        , Ti.Insider" + "\r\n");
            sbDDL.Append("                    FROM M科目" + "\r\n");
            sbDDL.Append("                    RIGHT JOIN #Work AS Ti ON M科目.ItemID = Ti.ItemID" + "\r\n");
            sbDDL.Append("                    WHERE M科目.大中小細 = 1" + "\r\n");
            sbDDL.Append("                        AND 0 < ISNULL(M科目.CalcUpItemID, 0)" + "\r\n");
            sbDDL.Append("                    GROUP BY Ti.集計ID" + "\r\n");
            sbDDL.Append("                        , Ti.事業区分ID" + "\r\n");
            sbDDL.Append("                        , M科目.CalcUpItemID" + "\r\n");
            sbDDL.Append("                        , Ti.Insider" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Parents of the level-1 totals gathered in #Work_1.
            sbDDL.Append("                    --大科目ファイルに集計された大科目を集計して合計項目へ書き込み" + "\r\n");
            sbDDL.Append("                    INSERT INTO #Work_Total" + "\r\n");
            sbDDL.Append("                    (" + "\r\n");
            sbDDL.Append("                        集計ID" + "\r\n");
            sbDDL.Append("                        , 事業区分ID" + "\r\n");
            sbDDL.Append("                        , ItemID" + "\r\n");
            sbDDL.Append("                        , 借方計" + "\r\n");
            sbDDL.Append("                        , 貸方計" + "\r\n");
            sbDDL.Append("                        , Insider" + "\r\n");
            sbDDL.Append("                    )" + "\r\n");
            sbDDL.Append("                    SELECT Ti.集計ID" + "\r\n");
            sbDDL.Append("                        , Ti.事業区分ID" + "\r\n");
            sbDDL.Append("                        , M科目.CalcUpItemID AS ItemID" + "\r\n");
            sbDDL.Append("                        , Sum(Ti.借方計) AS 借方計" + "\r\n");
            sbDDL.Append("                        , Sum(Ti.貸方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                        , Ti.Insider" + "\r\n");
            sbDDL.Append("                    FROM M科目" + "\r\n");
            sbDDL.Append("                    RIGHT JOIN #Work_1 AS Ti ON M科目.ItemID = Ti.ItemID" + "\r\n");
            // This test is in the ON clause, not a WHERE, so #Work_1 rows whose item has no
            // positive parent still come through, with a NULL ItemID.
            sbDDL.Append("                        AND 0 < ISNULL(M科目.CalcUpItemID, 0)" + "\r\n");
            sbDDL.Append("                    GROUP BY Ti.集計ID" + "\r\n");
            sbDDL.Append("                        , Ti.事業区分ID" + "\r\n");
            sbDDL.Append("                        , M科目.CalcUpItemID" + "\r\n");
            sbDDL.Append("                        , Ti.Insider" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --exec (@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --if @Ret <> 0" + "\r\n");
            sbDDL.Append("                    --    return" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --各階層毎の集計データを一時テーブルへ" + "\r\n");
            // Every level table and #Work_Total is appended to #Work, so afterwards #Work holds
            // leaf rows and all computed parent totals side by side. 科目性質ID is not in the column
            // list and stays NULL on these rows.
            sbDDL.Append("                    SET @SQL = 'INSERT INTO #Work (事業区分ID,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' ItemID,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' 借方計,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' 貸方計,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' Insider)'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' SELECT 事業区分ID,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' ItemID,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' 借方計,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' 貸方計,'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' Insider'" + "\r\n");
            sbDDL.Append("                    SET @SQL = @SQL + ' FROM #Work_'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The same statement text is reused with only the table suffix added, one exec per
            // table.
            sbDDL.Append("                    exec (@SQL + '5')" + "\r\n");
            sbDDL.Append("                    exec (@SQL + '4')" + "\r\n");
            sbDDL.Append("                    exec (@SQL + '3')" + "\r\n");
            sbDDL.Append("                    exec (@SQL + '2')" + "\r\n");
            sbDDL.Append("                    exec (@SQL + '1')" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    exec (@SQL + 'Total')" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // @@ERROR here reports the exec for 'Total', the statement just before it.
            sbDDL.Append("                    SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    if @Ret <> 0" + "\r\n");
            sbDDL.Append("                        begin" + "\r\n");
            sbDDL.Append("                            DELETE FROM S処理中 WHERE 処理名 = '集計'" + "\r\n");
            sbDDL.Append("                            return" + "\r\n");
            sbDDL.Append("                        end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t------" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--DELETE FROM WorkAddUp" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--INSERT INTO WorkAddUp SELECT * FROM #Work" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --M計算を用いた集計" + "\r\n");
            // Formula step using M計算. Each row names a target ItemID and up to five source items,
            // 加算1 to 加算5, each paired with a ReverseCalc flag.
            sbDDL.Append("                    DECLARE Data CURSOR FOR SELECT ItemID," + "\r\n");
            sbDDL.Append("                                加算1," + "\r\n");
            sbDDL.Append("                                加算2," + "\r\n");
            sbDDL.Append("                                加算3," + "\r\n");
            sbDDL.Append("                                加算4," + "\r\n");
            sbDDL.Append("                                加算5," + "\r\n");
            sbDDL.Append("                                ReverseCalc1," + "\r\n");
            sbDDL.Append("                                ReverseCalc2," + "\r\n");
            sbDDL.Append("                                ReverseCalc3," + "\r\n");
            sbDDL.Append("                                ReverseCalc4," + "\r\n");
            sbDDL.Append("                                ReverseCalc5" + "\r\n");
            sbDDL.Append("                        FROM M計算" + "\r\n");
            // In passes 0 to 2 both tags are equal, so only rows of that one tag apply; in pass 4
            // rows tagged 'K' or 'S' apply.
            sbDDL.Append("                        WHERE (KSFlg = CAST(@KS1 as nvarchar) OR KSFlg = CAST(@KS2 as nvarchar))" + "\r\n");
            // The 計算順 order matters because a formula can use a target produced by an earlier
            // formula, whose rows are already in #Work when the later row runs.
            sbDDL.Append("                        Order By 計算順" + "\r\n");
            sbDDL.Append("                    OPEN Data" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    declare @curItemID as int" + "\r\n");
            sbDDL.Append("                    declare @curAdd1 as int" + "\r\n");
            sbDDL.Append("                    declare @curAdd2 as int" + "\r\n");
            sbDDL.Append("                    declare @curAdd3 as int" + "\r\n");
            sbDDL.Append("                    declare @curAdd4 as int" + "\r\n");
            sbDDL.Append("                    declare @curAdd5 as int" + "\r\n");
            sbDDL.Append("                    declare @curReverse1 as bit" + "\r\n");
            sbDDL.Append("                    declare @curReverse2 as bit" + "\r\n");
            sbDDL.Append("                    declare @curReverse3 as bit" + "\r\n");
            sbDDL.Append("                    declare @curReverse4 as bit" + "\r\n");
            sbDDL.Append("                    declare @curReverse5 as bit" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    FETCH Data INTO @curItemID, " + "\r\n");
            sbDDL.Append("                                    @curAdd1, " + "\r\n");
            sbDDL.Append("                                    @curAdd2, " + "\r\n");
            sbDDL.Append("                                    @curAdd3, " + "\r\n");
            sbDDL.Append("                                    @curAdd4, " + "\r\n");
            sbDDL.Append("                                    @curAdd5,\r\n");
            sbDDL.Append("                                    @curReverse1,\r\n");
            sbDDL.Append("                                    @curReverse2,\r\n");
            sbDDL.Append("                                    @curReverse3,\r\n");
            sbDDL.Append("                                    @curReverse4,\r\n");
            sbDDL.Append("                                    @curReverse5\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    WHILE (@@fetch_status = 0)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Rows of the target item already in #Work, such as a roll-up total under the same
            // ItemID, are removed first, so the formula result replaces them instead of being
            // added to them. This happens even when all five sources are NULL, which leaves the
            // item with no rows at all.
            sbDDL.Append("                            DELETE FROM #Work WHERE ItemID = @curItemID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            SET @SQL = ''" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Declared only once for the procedure despite its place inside the loop; the SET to
            // '' resets it for each formula row.
            sbDDL.Append("                            declare @UnionQuery as nvarchar(max)" + "\r\n");
            sbDDL.Append("                            SET @UnionQuery = ''" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // For each non-null source, dbo.Get2ndAddupUnionQuery receives the text built so far,
            // the target item, the source item and its reverse flag, and its result is appended to
            // @UnionQuery.
            sbDDL.Append("                            If not @curAdd1 is null" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, " + "\r\n");
            sbDDL.Append("                                                                        @curItemID, " + "\r\n");
            sbDDL.Append("                                                                        @curAdd1, " + "\r\n");
            sbDDL.Append("                                                                        @curReverse1)" + "\r\n");
            sbDDL.Append("                            if not @curAdd2 is null" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, " + "\r\n");
            sbDDL.Append("                                                                        @curItemID, " + "\r\n");
            sbDDL.Append("                                                                        @curAdd2, " + "\r\n");
            sbDDL.Append("                                                                        @curReverse2)" + "\r\n");
            sbDDL.Append("                            if not @curAdd3 is null" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, " + "\r\n");
            sbDDL.Append("                                                                        @curItemID, " + "\r\n");
            sbDDL.Append("                                                                        @curAdd3, " + "\r\n");
            sbDDL.Append("                                                                        @curReverse3)" + "\r\n");
            sbDDL.Append("                            if not @curAdd4 is null" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, " + "\r\n");
            sbDDL.Append("                                                                        @curItemID, " + "\r\n");
            sbDDL.Append("                                                                        @curAdd4, " + "\r\n");
            sbDDL.Append("                                                                        @curReverse4)" + "\r\n");
            sbDDL.Append("                            if not @curAdd5 is null" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, " + "\r\n");
            sbDDL.Append("                                                                        @curItemID, " + "\r\n");
            sbDDL.Append("                                                                        @curAdd5, " + "\r\n");
            sbDDL.Append("                                                                        @curReverse5)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // With no non-null sources the text stays empty and no INSERT runs for this formula
            // row.
            sbDDL.Append("                            if @UnionQuery <> ''" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            // The generated text is placed straight after the seven-column list. The pieces
            // returned by Get2ndAddupUnionQuery must therefore form a row source with those seven
            // columns, in that order.
            sbDDL.Append("                                    SET @SQL = 'INSERT INTO #Work ('" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + '事業区分ID,'" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + '集計ID,'" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + 'ItemID,'" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + '借方計,'" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + '貸方計,'" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + '科目性質ID,'" + "\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + 'Insider)'\r\n");
            sbDDL.Append("                                    SET @SQL = @SQL + @UnionQuery\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                    exec(@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                    SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                    if @Ret <> 0" + "\r\n");
            sbDDL.Append("                                        begin" + "\r\n");
            sbDDL.Append("                                            DELETE FROM S処理中 WHERE 処理名 = '集計'" + "\r\n");
            sbDDL.Append("                                            return" + "\r\n");
            sbDDL.Append("                                        end" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            FETCH Data INTO @curItemID, " + "\r\n");
            sbDDL.Append("                                    @curAdd1, " + "\r\n");
            sbDDL.Append("                                    @curAdd2, " + "\r\n");
            sbDDL.Append("                                    @curAdd3, " + "\r\n");
            sbDDL.Append("                                    @curAdd4, " + "\r\n");
            sbDDL.Append("                                    @curAdd5,\r\n");
            sbDDL.Append("                                    @curReverse1,\r\n");
            sbDDL.Append("                                    @curReverse2,\r\n");
            sbDDL.Append("                                    @curReverse3,\r\n");
            sbDDL.Append("                                    @curReverse4,\r\n");
            sbDDL.Append("                                    @curReverse5\r\n");
            sbDDL.Append("                        END" + "\r\n");
            // Closing and deallocating frees the name Data for the write-back cursor of pass 4.
            sbDDL.Append("                    CLOSE Data" + "\r\n");
            sbDDL.Append("                    DEALLOCATE Data" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--if @Cnt = 4" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\tbegin" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\tdelete from Work事業区分予算明細" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\tinsert into Work事業区分予算明細" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t(" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t予算ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, 事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, 科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, 予算" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, Insider" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t)" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\tselect 集計ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, 事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, w.科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, Sum((借方計 * 正残区分) - (貸方計 * 正残区分))" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, Insider" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\tfrom #Work w" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\tleft outer join M科目 ON w.科目ID = M科目.科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\twhere 0 < Len(w.科目ID)" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\tgroup by w.事業区分ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, w.集計ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, w.科目ID" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\t\t\t, Insider" + "\r\n");
            sbDDL.Append("\t\t\t\t\t--\tend" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Pass 4 write-back: for each flagged budget–segment pair, the detail rows in
            // B事業区分予算明細 are replaced by the totals in #Work. TRY/CATCH makes any error roll back
            // the whole write-back and raise the error again to the caller.
            sbDDL.Append("                    if @Cnt = 4" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        BEGIN TRY" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // One transaction covers all pairs, so either every flagged pair is rewritten or, on
            // an error, none of them is.
            sbDDL.Append("                            begin tran" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Uses the same pair list as the load step. The flags are still present because they
            // are cleared only after all passes have finished.
            sbDDL.Append("                                DECLARE Data CURSOR FOR " + "\r\n");
            sbDDL.Append("                                    SELECT BudGetID" + "\r\n");
            sbDDL.Append("                                        , 事業区分ID" + "\r\n");
            sbDDL.Append("                                    FROM B予算変更" + "\r\n");
            sbDDL.Append("                                    WHERE BudGetID IN(SELECT BudGetID FROM B予算 WHERE[Year] = @Year)" + "\r\n");
            sbDDL.Append("                                    GROUP BY BudGetID" + "\r\n");
            sbDDL.Append("                                        , 事業区分ID" + "\r\n");
            sbDDL.Append("                                OPEN Data" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                declare @curBudgetId2 as int" + "\r\n");
            sbDDL.Append("                                declare @curSubSegId2 as int" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                FETCH Data INTO @curBudgetId2, @curSubSegId2" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                WHILE (@@fetch_status = 0)" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                    BEGIN" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                        --" + "\r\n");
            // Deleting the pair's rows first means the insert below writes one row per item and
            // Insider without clashing with or adding to the old figures. The remarks are lost
            // here and restored further down.
            sbDDL.Append("                                        DELETE FROM B事業区分予算明細 WHERE BudGetID = @curBudgetId2 AND 事業区分ID = @curSubSegId2" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                        --" + "\r\n");
            sbDDL.Append("                                        INSERT INTO B事業区分予算明細" + "\r\n");
            sbDDL.Append("                                        (" + "\r\n");
            sbDDL.Append("                                            BudGetID" + "\r\n");
            sbDDL.Append("                                            , 事業区分ID" + "\r\n");
            sbDDL.Append("                                            , ItemID" + "\r\n");
            sbDDL.Append("                                            , 予算" + "\r\n");
            sbDDL.Append("                                            , Insider" + "\r\n");
            sbDDL.Append("                                        )" + "\r\n");
            sbDDL.Append("                                        SELECT 集計ID" + "\r\n");
            sbDDL.Append("                                            , 事業区分ID" + "\r\n");
            sbDDL.Append("                                            , w.ItemID" + "\r\n");
            // Turns the two sides back into one signed figure using the account's 正残区分, which
            // comes from M科目 because #Work has no such column. Example: debit 500, credit 0, 正残区分
            // 1 → 500; debit 0, credit 500, 正残区分 −1 → 500; an offset row with debit 0, credit 500
            // and 正残区分 1 → −500. An item with no M科目 row gets NULL.
            sbDDL.Append("                                            , Sum((借方計 * 正残区分) - (貸方計 * 正残区分))" + "\r\n");
            sbDDL.Append("                                            , Insider" + "\r\n");
            sbDDL.Append("                                        FROM #Work w" + "\r\n");
            sbDDL.Append("                                        LEFT JOIN M科目 ON w.ItemID = M科目.ItemID" + "\r\n");
            // Only positive ItemIDs are written, which drops the NULL or zero parents left by the
            // roll-ups. 集計ID is matched to the current BudGetID because that is where the load put
            // it.
            sbDDL.Append("                                        WHERE 0 < ISNULL(w.ItemID, 0)" + "\r\n");
            sbDDL.Append("                                            AND 集計ID = @curBudgetId2" + "\r\n");
            sbDDL.Append("                                            AND 事業区分ID = @curSubSegId2" + "\r\n");
            sbDDL.Append("                                        GROUP BY w.事業区分ID" + "\r\n");
            sbDDL.Append("                                            , w.集計ID" + "\r\n");
            sbDDL.Append("                                            , w.ItemID" + "\r\n");
            sbDDL.Append("                                            , Insider" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                        --" + "\r\n");
            sbDDL.Append("--                                        delete from WorkAddUp" + "\r\n");
            sbDDL.Append("--                                        " + "\r\n");
            sbDDL.Append("--                                        insert into WorkAddUp" + "\r\n");
            sbDDL.Append("--                                        (" + "\r\n");
            sbDDL.Append("--                                            [事業区分ID]" + "\r\n");
            sbDDL.Append("--                                            ,[集計ID]" + "\r\n");
            sbDDL.Append("--                                            ,[ItemID]" + "\r\n");
            sbDDL.Append("----                                            ,[科目ID]" + "\r\n");
            sbDDL.Append("--                                            ,[借方計]" + "\r\n");
            sbDDL.Append("--                                            ,[貸方計]" + "\r\n");
            sbDDL.Append("----                                            ,[備考]" + "\r\n");
            sbDDL.Append("--                                            ,[科目性質ID]" + "\r\n");
            sbDDL.Append("--                                            ,[Insider]" + "\r\n");
            sbDDL.Append("--                                        )" + "\r\n");
            sbDDL.Append("--                                        SELECT 集計ID" + "\r\n");
            sbDDL.Append("--                                            , 事業区分ID" + "\r\n");
            sbDDL.Append("--                                            , w.ItemID" + "\r\n");
            sbDDL.Append("--                                            , 借方計" + "\r\n");
            sbDDL.Append("--                                            , 貸方計" + "\r\n");
            sbDDL.Append("--                                            , 科目性質ID" + "\r\n");
            sbDDL.Append("--                                            , Insider" + "\r\n");
            sbDDL.Append("--                                        FROM #Work w" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                        --" + "\r\n");
            // Puts the remarks saved in #Work_Remark back onto re-inserted rows with the same
            // budget, segment and item. A re-inserted item that had no earlier row gets no
            // remarks.
            sbDDL.Append("                                        UPDATE B事業区分予算明細 SET" + "\r\n");
            sbDDL.Append("                                            備考1 = w.備考1" + "\r\n");
            sbDDL.Append("                                            , 備考2 = w.備考2" + "\r\n");
            sbDDL.Append("                                        FROM #Work_Remark w" + "\r\n");
            sbDDL.Append("                                        INNER JOIN B事業区分予算明細 ON B事業区分予算明細.事業区分ID = w.事業区分ID" + "\r\n");
            sbDDL.Append("                                            AND B事業区分予算明細.BudGetID = w.BudGetID" + "\r\n");
            sbDDL.Append("                                            AND B事業区分予算明細.ItemID = w.ItemID" + "\r\n");
            sbDDL.Append("                                        WHERE 0 < ISNULL(w.ItemID, 0)" + "\r\n");
            sbDDL.Append("                                                     AND w.BudGetID = @curBudgetId2" + "\r\n");
            sbDDL.Append("                                                     AND w.事業区分ID = @curSubSegId2" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                        FETCH Data INTO @curBudgetId2, @curSubSegId2" + "\r\n");
            sbDDL.Append("                                    END" + "\r\n");
            sbDDL.Append("                                CLOSE Data" + "\r\n");
            sbDDL.Append("                                DEALLOCATE Data" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Reached only when every pair succeeded; on any error, control has already jumped to
            // CATCH.
            sbDDL.Append("                            commit tran" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        END TRY" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // ROLLBACK undoes the write-back, and the error details are then collected so the
            // error can be raised again.
            sbDDL.Append("                        BEGIN CATCH" + "\r\n");
            sbDDL.Append("                            ROLLBACK TRAN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            DECLARE @ErrMessage nvarchar(4000)" + "\r\n");
            sbDDL.Append("                                , @ErrNumber int" + "\r\n");
            sbDDL.Append("                                , @ErrSeverity int" + "\r\n");
            sbDDL.Append("                                , @ErrState int" + "\r\n");
            sbDDL.Append("                                , @ErrLine int" + "\r\n");
            sbDDL.Append("                                , @ErrProcedure nvarchar(200);" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            SELECT @ErrNumber = ERROR_NUMBER()" + "\r\n");
            sbDDL.Append("                                , @ErrSeverity = ERROR_SEVERITY()" + "\r\n");
            sbDDL.Append("                                , @ErrState = ERROR_STATE()" + "\r\n");
            sbDDL.Append("                                , @ErrLine = ERROR_LINE()" + "\r\n");
            sbDDL.Append("                                , @ErrProcedure = ISNULL(ERROR_PROCEDURE(), '-');" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // A format string whose placeholders %d, %d, %d, %s and %d are filled, in that order,
            // by the last five arguments of RAISERROR: number, severity, state, procedure name
            // ('-' when there is none) and line.
            sbDDL.Append("                            SELECT @ErrMessage = N'Error %d, Level %d, State %d, Procedure %s, Line %d,' + 'Message: ' + ERROR_MESSAGE();" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Raised again at the caught severity with state 1. The severity value is also passed
            // as the second placeholder value.
            sbDDL.Append("                            RAISERROR" + "\r\n");
            sbDDL.Append("                            (" + "\r\n");
            sbDDL.Append("                                @ErrMessage" + "\r\n");
            sbDDL.Append("                                , @ErrSeverity" + "\r\n");
            sbDDL.Append("                                , 1" + "\r\n");
            sbDDL.Append("                                , @ErrNumber" + "\r\n");
            sbDDL.Append("                                , @ErrSeverity" + "\r\n");
            sbDDL.Append("                                , @ErrState" + "\r\n");
            sbDDL.Append("                                , @ErrProcedure" + "\r\n");
            sbDDL.Append("                                , @ErrLine" + "\r\n");
            sbDDL.Append("                            );" + "\r\n");
            sbDDL.Append("                        END CATCH" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Passes 0 to 2 arrive here (pass 3 never does). They rewrite the summary table and
            // then the subsidiary totals.
            sbDDL.Append("                    else" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        begin" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The transaction covers only the DELETE and INSERT on S科目集計. The subsidiary writes
            // further down run after the commit.
            sbDDL.Append("                            begin tran" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            // True for every pass that reaches this branch.
            sbDDL.Append("                                if @Cnt < 3" + "\r\n");
            sbDDL.Append("                            \t--\t--内部取引の場合、事業区分ID = 99を削除" + "\r\n");
            sbDDL.Append("                            \t--\tBEGIN" + "\r\n");
            sbDDL.Append("                            \t--\t\tSET @SQL = 'DELETE FROM S科目集計' + @KS" + "\r\n");
            sbDDL.Append("                            \t--\t\tSET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')" + "\r\n");
            sbDDL.Append("                            \t--\t\tSET @SQL = @SQL + ' AND Insider = 1'" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t--\t\texec(@SQL)" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t--\t\tSET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t--\t\tif @Ret <> 0" + "\r\n");
            sbDDL.Append("                            \t--\t\t\tBegin" + "\r\n");
            sbDDL.Append("                            \t--\t\t\t\tROLLBACK TRAN" + "\r\n");
            sbDDL.Append("                            \t--\t\t\t\tRETURN" + "\r\n");
            sbDDL.Append("                            \t--\t\t\tEnd" + "\r\n");
            sbDDL.Append("                            \t--\tEND" + "\r\n");
            sbDDL.Append("                            \t--else" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                                    BEGIN" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = 'DELETE FROM S科目集計' + @KS1" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t\t\t----" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + 'INSERT INTO S科目集計' + @KS1" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' (事業区分ID,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' ItemID,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' 借方計,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' 貸方計,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' Insider'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ')'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' SELECT 事業区分ID,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' ItemID,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' Sum(借方計) AS 借方計,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' Sum(貸方計) AS 貸方計,'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' Insider'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' FROM #Work'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' WHERE 0 < ISNULL(ItemID, 0)'" + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ' GROUP BY 事業区分ID, 集計ID, ItemID, Insider'" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t\t\t--SET @SQL = @SQL + ';'" + "\r\n");
            sbDDL.Append("                            \t\t\t--" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            // Builds 'DELETE FROM S科目集計K FROM S科目集計K s …' (or the …S form). This two-FROM form
            // deletes rows of the first table through the join; @KS1 completes the table name.
            sbDDL.Append("                                        SET @SQL = 'DELETE FROM S科目集計' + @KS1" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' FROM S科目集計' + @KS1 + ' s'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' LEFT OUTER JOIN M科目 m ON s.ItemID = m.ItemID'" + "\r\n");
            // The condition from usp_GenerateAddupWhere is reused with every 'J.' removed, leaving
            // its column references unqualified against the joined summary and account rows.
            sbDDL.Append("                                        SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')" + "\r\n");
            // Rows whose item has 科目性質ID 4 are not deleted, which is why passes 0 and 2 could read
            // their stored credit totals back earlier. ISNULL makes rows without an M科目 match
            // count as nature 0, so those rows are deleted.
            sbDDL.Append("                                        SET @SQL = @SQL + ' AND ISNULL(科目性質ID, 0) <> 4'" + "\r\n");
            sbDDL.Append("                                    --SET @SQL = @SQL + ' AND m.Year = ' + CAST(@Year as nvarchar)" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            // The semicolon joins the DELETE and the INSERT into one string, so both run in the
            // same exec call.
            sbDDL.Append("                                        SET @SQL = @SQL + ';'" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            // #Work is summed by segment, period, item and Insider, so leaf rows, roll-up totals
            // and formula results under the same key collapse into one row. Example: two #Work
            // rows for item 50 in segment 3, period 105, Insider 0, with debits 140 and 60, become
            // one row with debit 200.
            sbDDL.Append("                                        SET @SQL = @SQL + 'INSERT INTO S科目集計' + @KS1" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' (事業区分ID,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' ItemID,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' 借方計,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' 貸方計,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' Insider'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ')'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' SELECT 事業区分ID,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' ItemID,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' Sum(借方計) AS 借方計,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' Sum(貸方計) AS 貸方計,'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' Insider'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' FROM #Work'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' WHERE 0 < ISNULL(ItemID, 0)'" + "\r\n");
            // Only items of @Year with 科目性質ID below 4 are inserted. The nature-4 rows read back
            // earlier stay in #Work for the calculations but are not written again, matching the
            // DELETE that spared them.
            sbDDL.Append("                                        SET @SQL = @SQL + ' AND ItemID IN (select ItemID from M科目 where [Year] = ' + CAST(@Year as nvarchar) + ' and 科目性質ID < 4)'" + "\r\n");
            sbDDL.Append("                                        SET @SQL = @SQL + ' GROUP BY 事業区分ID, 集計ID, ItemID, Insider'" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                            \t\t\t--INSERT INTO SqlErrLog (SqlString, ProcName)" + "\r\n");
            sbDDL.Append("                            \t\t\t--VALUES (@SQL, 'usp_Addup')" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            sbDDL.Append("                                        exec(@SQL)" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            sbDDL.Append("                                        SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("                                    " + "\r\n");
            // Rolls back the rewrite, then logs the statement text to SqlErrLog. Because the log
            // insert comes after the rollback, the log row is not undone by it.
            sbDDL.Append("                                        if @Ret <> 0" + "\r\n");
            sbDDL.Append("                                            Begin" + "\r\n");
            sbDDL.Append("                                                ROLLBACK TRAN" + "\r\n");
            sbDDL.Append("                                                " + "\r\n");
            sbDDL.Append("                                                INSERT INTO SqlErrLog (SqlString, ProcName)" + "\r\n");
            sbDDL.Append("                                                VALUES (@SQL, 'usp_Addup')" + "\r\n");
            sbDDL.Append("                                                " + "\r\n");
            sbDDL.Append("                                                DELETE FROM S処理中 WHERE 処理名 = '集計'" + "\r\n");
            sbDDL.Append("                                                RETURN" + "\r\n");
            sbDDL.Append("                                            End" + "\r\n");
            sbDDL.Append("                                    END" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            // Commits this inner run's summary rewrite. The flags it used stay in place for the
            // following 'S' run.
            sbDDL.Append("                            commit tran" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Pass 2 also rebuilds subsidiary-account (補助) totals straight from journal lines,
            // independent of #Work, into S補助集計K or S補助集計S depending on the inner run.
            sbDDL.Append("                            if @Cnt = 2" + "\r\n");
            sbDDL.Append("                                --補助科目集計" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                \t--exec dbo.usp_CalcObjHojyoMnyAddup @CalcIDParam," + "\r\n");
            sbDDL.Append("                                \t--\t\t\t\t\t\t\t\t\t@KS1," + "\r\n");
            sbDDL.Append("                                \t--\t\t\t\t\t\t\t\t\t@CalcSumID," + "\r\n");
            sbDDL.Append("                                \t--\t\t\t\t\t\t\t\t\t@Ret out" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                \t--if @Ret <> 0" + "\r\n");
            sbDDL.Append("                                \t--\treturn" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                    if (@KSCnt = 0)" + "\r\n");
            sbDDL.Append("                                       " + "\r\n");
            sbDDL.Append("                                        begin" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Removes the existing subsidiary totals of flagged segment–period pairs whose period
            // has TermType 0 or 5.
            sbDDL.Append("                                            DELETE S補助集計K FROM S補助集計K h" + "\r\n");
            sbDDL.Append("                                            INNER JOIN J仕訳変更 s ON h.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                                AND h.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                            WHERE h.集計ID IN (select ID from M集計期間 where [Year] = @Year and TermType in (0, 5))" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                            --" + "\r\n");
            // Re-inserts totals per segment, period, item and subsidiary ID from the journal lines
            // of every flagged period of the year, splitting debit and credit sides as the main
            // load does.
            sbDDL.Append("                                            INSERT INTO S補助集計K" + "\r\n");
            sbDDL.Append("                                            (" + "\r\n");
            sbDDL.Append("                                                事業区分ID" + "\r\n");
            sbDDL.Append("                                                , 集計ID" + "\r\n");
            sbDDL.Append("                                                , ItemID" + "\r\n");
            sbDDL.Append("                                                , HojyoID" + "\r\n");
            sbDDL.Append("                                                , 借方計" + "\r\n");
            sbDDL.Append("                                                , 貸方計" + "\r\n");
            sbDDL.Append("                                            )" + "\r\n");
            sbDDL.Append("                                            SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                                , 集計ID" + "\r\n");
            sbDDL.Append("                                                , ItemID" + "\r\n");
            sbDDL.Append("                                                , HojyoID" + "\r\n");
            sbDDL.Append("                                                , Sum(借方計) AS 借方計" + "\r\n");
            sbDDL.Append("                                                , Sum(貸方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                                            FROM " + "\r\n");
            sbDDL.Append("                                            (" + "\r\n");
            sbDDL.Append("                                                SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrItemID as ItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrHojyoID as HojyoID" + "\r\n");
            sbDDL.Append("                                                    , Sum(JB.借金額) as 借方計" + "\r\n");
            sbDDL.Append("                                                    , 0 as 貸方計" + "\r\n");
            sbDDL.Append("                                                FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳BodyK AS JB" + "\r\n");
            sbDDL.Append("                                                    ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            // Only lines with a positive subsidiary ID and a nonzero amount on that side count.
            // The same UsedSW and 仮登録 filters as the main load apply.
            sbDDL.Append("                                                    AND 0 < ISNULL(JB.DrHojyoID, 0)" + "\r\n");
            sbDDL.Append("                                                    AND JB.借金額 <> 0" + "\r\n");
            sbDDL.Append("                                                    AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                                    AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                                GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrHojyoID" + "\r\n");
            sbDDL.Append("                                                UNION ALL" + "\r\n");
            sbDDL.Append("                                                SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrItemID as ItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrHojyoID as HojyoID" + "\r\n");
            sbDDL.Append("                                                    , 0 as 借方計" + "\r\n");
            sbDDL.Append("                                                    , Sum(JB.貸金額) as 貸方計" + "\r\n");
            sbDDL.Append("                                                FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳BodyK AS JB" + "\r\n");
            sbDDL.Append("                                                    ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                                    AND 0 < ISNULL(JB.CrHojyoID, 0)" + "\r\n");
            sbDDL.Append("                                                    AND JB.貸金額 <> 0" + "\r\n");
            sbDDL.Append("                                                    AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                                    AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                                GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrHojyoID" + "\r\n");
            sbDDL.Append("                                            ) AS tmp" + "\r\n");
            // The outer GROUP BY merges the debit-side and credit-side rows of the same item and
            // subsidiary. Example: debit 1,000 and credit 250 for item 10, subsidiary 7, in one
            // period become a single row with debit 1,000 and credit 250.
            sbDDL.Append("                                            GROUP BY 事業区分ID" + "\r\n");
            sbDDL.Append("                                                , 集計ID" + "\r\n");
            sbDDL.Append("                                                , ItemID" + "\r\n");
            sbDDL.Append("                                                , HojyoID" + "\r\n");
            sbDDL.Append("                                       " + "\r\n");
            sbDDL.Append("                                        end" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                    else" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                        begin" + "\r\n");
            sbDDL.Append("                                        " + "\r\n");
            // The same rebuild for the 'S' run, reading J仕訳BodyS and writing S補助集計S.
            sbDDL.Append("                                            DELETE S補助集計S FROM S補助集計S h" + "\r\n");
            sbDDL.Append("                                            INNER JOIN J仕訳変更 s ON h.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                                AND h.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                            WHERE h.集計ID IN (select ID from M集計期間 where [Year] = @Year and TermType in (0, 5))" + "\r\n");
            sbDDL.Append("                                            " + "\r\n");
            sbDDL.Append("                                            --" + "\r\n");
            sbDDL.Append("                                            INSERT INTO S補助集計S" + "\r\n");
            sbDDL.Append("                                            (" + "\r\n");
            sbDDL.Append("                                                事業区分ID" + "\r\n");
            sbDDL.Append("                                                , 集計ID" + "\r\n");
            sbDDL.Append("                                                , ItemID" + "\r\n");
            sbDDL.Append("                                                , HojyoID" + "\r\n");
            sbDDL.Append("                                                , 借方計" + "\r\n");
            sbDDL.Append("                                                , 貸方計" + "\r\n");
            sbDDL.Append("                                            )" + "\r\n");
            sbDDL.Append("                                            SELECT 事業区分ID" + "\r\n");
            sbDDL.Append("                                                , 集計ID" + "\r\n");
            sbDDL.Append("                                                , ItemID" + "\r\n");
            sbDDL.Append("                                                , HojyoID" + "\r\n");
            sbDDL.Append("                                                , Sum(借方計) AS 借方計" + "\r\n");
            sbDDL.Append("                                                , Sum(貸方計) AS 貸方計" + "\r\n");
            sbDDL.Append("                                            FROM " + "\r\n");
            sbDDL.Append("                                            (" + "\r\n");
            sbDDL.Append("                                                SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrItemID as ItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrHojyoID as HojyoID" + "\r\n");
            sbDDL.Append("                                                    , Sum(JB.借金額) as 借方計" + "\r\n");
            sbDDL.Append("                                                    , 0 as 貸方計" + "\r\n");
            sbDDL.Append("                                                FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳BodyS AS JB" + "\r\n");
            sbDDL.Append("                                                    ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                                    AND 0 < ISNULL(JB.DrHojyoID, 0)" + "\r\n");
            sbDDL.Append("                                                    AND JB.借金額 <> 0" + "\r\n");
            sbDDL.Append("                                                    AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                                    AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                                GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.DrHojyoID" + "\r\n");
            sbDDL.Append("                                                UNION ALL" + "\r\n");
            sbDDL.Append("                                                SELECT J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrItemID as ItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrHojyoID as HojyoID" + "\r\n");
            sbDDL.Append("                                                    , 0 as 借方計" + "\r\n");
            sbDDL.Append("                                                    , Sum(JB.貸金額) as 貸方計" + "\r\n");
            sbDDL.Append("                                                FROM J仕訳Head AS J" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    AND J.集計ID = s.集計ID" + "\r\n");
            sbDDL.Append("                                                INNER JOIN J仕訳BodyS AS JB" + "\r\n");
            sbDDL.Append("                                                    ON J.id = JB.id" + "\r\n");
            sbDDL.Append("                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                                    AND 0 < ISNULL(JB.CrHojyoID, 0)" + "\r\n");
            sbDDL.Append("                                                    AND JB.貸金額 <> 0" + "\r\n");
            sbDDL.Append("                                                    AND J.UsedSW = 1" + "\r\n");
            sbDDL.Append("                                                    AND ISNULL(仮登録, 0) = 0" + "\r\n");
            sbDDL.Append("                                                GROUP BY J.事業区分ID" + "\r\n");
            sbDDL.Append("                                                    , J.集計ID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrItemID" + "\r\n");
            sbDDL.Append("                                                    , JB.CrHojyoID" + "\r\n");
            sbDDL.Append("                                            ) AS tmp" + "\r\n");
            sbDDL.Append("                                            GROUP BY 事業区分ID" + "\r\n");
            sbDDL.Append("                                                , 集計ID" + "\r\n");
            sbDDL.Append("                                                , ItemID" + "\r\n");
            sbDDL.Append("                                                , HojyoID" + "\r\n");
            sbDDL.Append("                                        " + "\r\n");
            sbDDL.Append("                                        end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                END" + "\r\n");
            sbDDL.Append("                            " + "\r\n");
            // Pass 1 also reloads opening subsidiary balances under period @CalcIDS.
            sbDDL.Append("                            if @Cnt = 1" + "\r\n");
            sbDDL.Append("                                --補助科目開始残高を集計" + "\r\n");
            sbDDL.Append("                                BEGIN" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                    --" + "\r\n");
            sbDDL.Append("                                    if (@KSCnt = 0)" + "\r\n");
            sbDDL.Append("                                        begin" + "\r\n");
            // Removes the subsidiary totals at @CalcIDS of segments flagged for that period.
            sbDDL.Append("                                            DELETE s FROM S補助集計K s" + "\r\n");
            sbDDL.Append("                                            inner join" + "\r\n");
            sbDDL.Append("                                            (" + "\r\n");
            sbDDL.Append("                                                select 集計ID, 事業区分ID" + "\r\n");
            sbDDL.Append("                                                from J仕訳変更" + "\r\n");
            sbDDL.Append("                                                where 集計ID = @CalcIDS" + "\r\n");
            sbDDL.Append("                                            ) j on s.集計ID = j.集計ID" + "\r\n");
            sbDDL.Append("                                                and s.事業区分ID = j.事業区分ID" + "\r\n");
            sbDDL.Append("                                            " + "\r\n");
            sbDDL.Append("                                            --" + "\r\n");
            // Inserts every KStartBalanceHojyoK row whose subsidiary belongs, through M補助, to an
            // account of @Year. Each row is stamped with 集計ID @CalcIDS and Insider 0, and its item
            // is taken from M補助 rather than from the balance row.
            sbDDL.Append("                                            insert into S補助集計K (集計ID, 事業区分ID, ItemID, HojyoID, 借方計, 貸方計, Insider)" + "\r\n");
            sbDDL.Append("                                            select @CalcIDS" + "\r\n");
            sbDDL.Append("                                                , 事業区分ID" + "\r\n");
            sbDDL.Append("                                                , M補助.ItemID" + "\r\n");
            sbDDL.Append("                                                , KStartBalanceHojyoK.HojyoID" + "\r\n");
            sbDDL.Append("                                                , DrAmount" + "\r\n");
            sbDDL.Append("                                                , CrAmount" + "\r\n");
            sbDDL.Append("                                                , 0" + "\r\n");
            sbDDL.Append("                                            from KStartBalanceHojyoK" + "\r\n");
            sbDDL.Append("                                            inner join M補助 on KStartBalanceHojyoK.HojyoID = M補助.HojyoID" + "\r\n");
            sbDDL.Append("                                            where M補助.ItemID in (select ItemID from M科目 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                                and KStartBalanceHojyoK.事業区分ID in (select 事業区分ID from J仕訳変更 where 集計ID = @CalcIDS)" + "\r\n");
            sbDDL.Append("                                        end" + "\r\n");
            sbDDL.Append("                                    else" + "\r\n");
            sbDDL.Append("                                        begin" + "\r\n");
            // The 'S' counterpart, using S補助集計S and KStartBalanceHojyoS.
            sbDDL.Append("                                            DELETE s FROM S補助集計S s" + "\r\n");
            sbDDL.Append("                                            inner join" + "\r\n");
            sbDDL.Append("                                            (" + "\r\n");
            sbDDL.Append("                                                select 集計ID, 事業区分ID" + "\r\n");
            sbDDL.Append("                                                from J仕訳変更" + "\r\n");
            sbDDL.Append("                                                where 集計ID = @CalcIDS" + "\r\n");
            sbDDL.Append("                                            ) j on s.集計ID = j.集計ID" + "\r\n");
            sbDDL.Append("                                                and s.事業区分ID = j.事業区分ID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                                            --" + "\r\n");
            sbDDL.Append("                                            insert into S補助集計S (集計ID, 事業区分ID, ItemID, HojyoID, 借方計, 貸方計, Insider)" + "\r\n");
            sbDDL.Append("                                            select @CalcIDS" + "\r\n");
            sbDDL.Append("                                                , 事業区分ID" + "\r\n");
            sbDDL.Append("                                                , M補助.ItemID" + "\r\n");
            sbDDL.Append("                                                , KStartBalanceHojyoS.HojyoID" + "\r\n");
            sbDDL.Append("                                                , DrAmount" + "\r\n");
            sbDDL.Append("                                                , CrAmount" + "\r\n");
            sbDDL.Append("                                                , 0" + "\r\n");
            sbDDL.Append("                                            from KStartBalanceHojyoS" + "\r\n");
            sbDDL.Append("                                            inner join M補助 on KStartBalanceHojyoS.HojyoID = M補助.HojyoID" + "\r\n");
            sbDDL.Append("                                            where M補助.ItemID in (select ItemID from M科目 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("                                                and KStartBalanceHojyoS.事業区分ID in (select 事業区分ID from J仕訳変更 where 集計ID = @CalcIDS)" + "\r\n");
            sbDDL.Append("                                        " + "\r\n");
            sbDDL.Append("                                        " + "\r\n");
            sbDDL.Append("                                        end" + "\r\n");
            sbDDL.Append("                                " + "\r\n");
            sbDDL.Append("                                end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                        end" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --if @Cnt = 4" + "\r\n");
            sbDDL.Append("                    --    --予算" + "\r\n");
            sbDDL.Append("                    --    BEGIN" + "\r\n");
            sbDDL.Append("                    --        BEGIN TRAN" + "\r\n");
            sbDDL.Append("                    --            declare @TableName as nvarchar(30)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            If @KS = 'K'" + "\r\n");
            sbDDL.Append("                    --                SET @TableName = 'B事業区分PL予算明細'" + "\r\n");
            sbDDL.Append("                    --            Else" + "\r\n");
            sbDDL.Append("                    --                SET @TableName = 'B事業区分予算明細'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = 'UPDATE ' + @TableName + ' SET '" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + '事業区分ID = 事業区分ID * -1'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ';'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + 'INSERT INTO ' + @TableName + '('" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 事業区分ID, 予算ID, 科目ID, 予算)'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' SELECT 事業区分ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' #Work.科目ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' Sum((借方計 * 正残区分) - (貸方計 * 正残区分))'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' FROM #Work'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' LEFT JOIN M科目'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' ON #Work.科目ID = M科目.科目ID'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' WHERE 0 < Len(#Work.科目ID)'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' GROUP BY #Work.事業区分ID, #Work.集計ID, #Work.科目ID'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ';'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + 'UPDATE ' + @TableName + ' SET '" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + @TableName + '.備考 = #Work.備考'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' FROM #Work'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' INNER JOIN ' + @TableName" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' ON ' + @TableName + '.事業区分ID = #Work.事業区分ID'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' AND ' + @TableName + '.予算ID = #Work.集計ID'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' AND ' + @TableName + '.科目ID = #Work.科目ID'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ';'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + 'DELETE FROM ' + @TableName" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' WHERE 事業区分ID < 0'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            exec(@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            if @Ret <> 0" + "\r\n");
            sbDDL.Append("                    --                BEGIN" + "\r\n");
            sbDDL.Append("                    --                    ROLLBACK TRAN" + "\r\n");
            sbDDL.Append("                    --                    return" + "\r\n");
            sbDDL.Append("                    --                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --        COMMIT TRAN" + "\r\n");
            sbDDL.Append("                    --    END" + "\r\n");
            sbDDL.Append("                    --ELSE" + "\r\n");
            sbDDL.Append("                    --    BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --        Begin TRAN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            if @Cnt = 3" + "\r\n");
            sbDDL.Append("                    --                --内部取引の場合、事業区分ID = 99を削除" + "\r\n");
            sbDDL.Append("                    --                BEGIN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    SET @SQL = 'DELETE FROM S科目集計' + @KS" + "\r\n");
            sbDDL.Append("                    --                    SET @SQL = @SQL + ' WHERE Insider = 1'" + "\r\n");
            sbDDL.Append("                    --                    --SET @SQL = @SQL + ' AND ' + @CalcSumID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    exec(@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    if @Ret <> 0" + "\r\n");
            sbDDL.Append("                    --                        Begin" + "\r\n");
            sbDDL.Append("                    --                            ROLLBACK TRAN" + "\r\n");
            sbDDL.Append("                    --                            RETURN" + "\r\n");
            sbDDL.Append("                    --                        End" + "\r\n");
            sbDDL.Append("                    --                END" + "\r\n");
            sbDDL.Append("                    --            else" + "\r\n");
            sbDDL.Append("                    --                BEGIN" + "\r\n");
            sbDDL.Append("                    --                    SET @SQL = 'DELETE FROM S科目集計' + @KS" + "\r\n");
            sbDDL.Append("                    --                    SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')" + "\r\n");
            sbDDL.Append("                    --                    SET @SQL = @SQL + ' AND ' + @CalcSumID" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    exec(@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                    if @Ret <> 0" + "\r\n");
            sbDDL.Append("                    --                        Begin" + "\r\n");
            sbDDL.Append("                    --                            ROLLBACK TRAN" + "\r\n");
            sbDDL.Append("                    --                            RETURN" + "\r\n");
            sbDDL.Append("                    --                        End" + "\r\n");
            sbDDL.Append("                    --                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = 'INSERT INTO S科目集計' + @KS" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' (事業区分ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 科目ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 借方計,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 貸方計)'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' SELECT 事業区分ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 集計ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' 科目ID,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' Sum(借方計) AS 借方計,'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' Sum(貸方計) AS 貸方計'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' FROM #Work'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' WHERE 0 < Len(科目ID)'" + "\r\n");
            sbDDL.Append("                    --            SET @SQL = @SQL + ' GROUP BY 事業区分ID, 集計ID, 科目ID'" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            exec(@SQL)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            SET @Ret = @@ERROR" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --            if @Ret <> 0" + "\r\n");
            sbDDL.Append("                    --                Begin" + "\r\n");
            sbDDL.Append("                    --                    ROLLBACK TRAN" + "\r\n");
            sbDDL.Append("                    --                    RETURN" + "\r\n");
            sbDDL.Append("                    --                End" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --        Commit TRAN" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --        if @Cnt = 2" + "\r\n");
            sbDDL.Append("                    --            --補助科目集計" + "\r\n");
            sbDDL.Append("                    --            BEGIN" + "\r\n");
            sbDDL.Append("                    --                exec dbo.usp_CalcObjHojyoMnyAddup @CalcIDParam," + "\r\n");
            sbDDL.Append("                    --                                                    @KS," + "\r\n");
            sbDDL.Append("                    --                                                    @CalcSumID," + "\r\n");
            sbDDL.Append("                    --                                                    @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --                if @Ret <> 0" + "\r\n");
            sbDDL.Append("                    --                    return" + "\r\n");
            sbDDL.Append("                    --            END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --if @Cnt = 5" + "\r\n");
            sbDDL.Append("                            --    /* 登記日制御分の補助科目集計 */" + "\r\n");
            sbDDL.Append("                            --    BEGIN" + "\r\n");
            sbDDL.Append("                            --        exec dbo.usp_CalcRegisterDateHojyoAddup @CalcIDParam, " + "\r\n");
            sbDDL.Append("                            --                                                @KS," + "\r\n");
            sbDDL.Append("                            --                                                @CalcSumID," + "\r\n");
            sbDDL.Append("                            --                                                @Ret out" + "\r\n");
            sbDDL.Append("                            --        if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --            return" + "\r\n");
            sbDDL.Append("                            --    END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --if @Cnt = 6" + "\r\n");
            sbDDL.Append("                            --    /* 登記日前期首残高分の補助科目集計 */" + "\r\n");
            sbDDL.Append("                            --    BEGIN" + "\r\n");
            sbDDL.Append("                            --        exec dbo.usp_CalcRegisterDateHojyoStartAddup @CalcIDParam, " + "\r\n");
            sbDDL.Append("                            --                                                    @KS," + "\r\n");
            sbDDL.Append("                            --                                                    @CalcSumID," + "\r\n");
            sbDDL.Append("                            --                                                    @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                            --        if @Ret <> 0" + "\r\n");
            sbDDL.Append("                            --            return" + "\r\n");
            sbDDL.Append("                            --    END" + "\r\n");
            sbDDL.Append("                        --END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Moves to the next inner run. For passes 0 to 2 this gives run 0 ('K') and run 1
            // ('S'), and the loop ends when the counter reaches 2.
            sbDDL.Append("                    SET @KSCnt = @KSCnt + 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                    --予算の場合処理を終わらせるためにさらに1加算する" + "\r\n");
            // Pass 4 handles 'K' and 'S' in one run, so a second increment takes @KSCnt from 1 to
            // 2 and ends the inner loop.
            sbDDL.Append("                    if 2 < @Cnt" + "\r\n");
            sbDDL.Append("                        SET @KSCnt = @KSCnt + 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("                END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // Next outer pass. Passes that skipped earlier advanced @Cnt themselves before their
            // continue.
            sbDDL.Append("            SET @Cnt = @Cnt + 1" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("        END" + "\r\n");
            sbDDL.Append("" + "\r\n");
            // The year's change flags are removed only after all passes, since every pass and both
            // inner runs select their work by joining to them. Flags of locked or unused segments
            // were already removed at the start.
            sbDDL.Append("    DELETE FROM J仕訳変更 WHERE 集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n");
            // Budget flags for the budgets of @Year are cleared in the same way.
            sbDDL.Append("    DELETE FROM B予算変更 WHERE BudGetID IN (select BudGetID from B予算 where [Year] = @Year)" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("    ----予算の再集計" + "\r\n");
            sbDDL.Append("    --exec dbo.usp_Addup_Budget @Ret out" + "\r\n");
            sbDDL.Append("" + "\r\n");
            sbDDL.Append("    --集計中解除" + "\r\n");
            // Releases the marker placed at the start, so the next call's check finds no '集計' row
            // and proceeds.
            sbDDL.Append("    DELETE FROM S処理中 WHERE 処理名 = '集計'" + "\r\n");

            // The whole definition goes out as one batch, together with the connection and
            // transaction this method received. A procedure definition must be the only statement
            // in its batch, so nothing else may be appended to sbDDL.
            ManipulationOfDB.executeUpdateQuery(sbDDL.ToString()
                                                , con
                                                , txn);

        }
        #endregion [ ALTERED STORED PROCEDURE (usp_Addup) ]

    }
}
