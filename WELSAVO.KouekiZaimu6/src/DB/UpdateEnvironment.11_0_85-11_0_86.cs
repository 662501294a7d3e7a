/*
 * Defines stored procedures for the specific-income breakdown items of the consumption-tax return,
 * redefines the procedure that discards a year, and resets the input order of consumption-tax
 * codes, all on the caller's connection and transaction. Each procedure method builds T-SQL text
 * line by line in a StringBuilder and passes it to ManipulationOfDB.executeUpdateQuery. The text
 * always begins with generateDDLPrefix(name), which supplies the leading DDL verb, followed by
 * PROCEDURE or PROC and the same name. Four procedures read and write single M特定収入内訳Item rows
 * keyed by Year, SectionNo and ItemID. Two procedures total non-taxable income per 消費税ID, one for
 * items assigned to a section and one for the rest. Only update_11_0_86_M消費税 catches its own
 * errors; the other methods let exceptions reach the caller.
 */
using WELSAVO.KouekiZaimu6.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// Builds the update procedure. It finds the row by its three original key values and
        /// overwrites all three columns. It then selects the row again by the new values, so the
        /// caller reads back what is stored. If no row has the original key, nothing is updated,
        /// and the SELECT returns only a row that already has the new key.
        /// </summary>
        private static void create_11_0_85_M特定収入内訳ItemUPDATE(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "M特定収入内訳ItemUPDATE";

            var sql = new StringBuilder();
            // The same constant is passed to generateDDLPrefix and used as the procedure name, so
            // the prefix is generated for the procedure being defined here.
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROCEDURE [dbo].[" + msTypeName + "]");
            sql.AppendLine("(");
            sql.AppendLine("    @Year smallint,");
            sql.AppendLine("    @SectionNo int,");
            sql.AppendLine("    @ItemID int,");
            sql.AppendLine("    @Original_Year smallint,");
            sql.AppendLine("    @Original_SectionNo int,");
            sql.AppendLine("    @Original_ItemID int");
            sql.AppendLine(")");
            sql.AppendLine("AS");
            // With NOCOUNT OFF, the rows-affected count of the UPDATE is sent to the client, which
            // is how the caller can tell whether a row matched the original key.
            sql.AppendLine("    SET NOCOUNT OFF;");
            sql.AppendLine("UPDATE [M特定収入内訳Item] SET [Year] = @Year, [SectionNo] = @SectionNo, [ItemID] = @ItemID WHERE (([Year] = @Original_Year) AND ([SectionNo] = @Original_SectionNo) AND ([ItemID] = @Original_ItemID));");
            sql.AppendLine("");
            sql.AppendLine("SELECT Year, SectionNo, ItemID FROM M特定収入内訳Item WHERE (ItemID = @ItemID) AND (SectionNo = @SectionNo) AND (Year = @Year)");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        /// <summary>
        /// Builds the select procedure. It returns every item row of one year together with four
        /// columns from M科目. Because of the left outer join, an item whose ItemID has no M科目 row is
        /// still returned, with those four columns null.
        /// </summary>
        private static void create_11_0_85_M特定収入内訳ItemSELECT(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "M特定収入内訳ItemSELECT";

            var sql = new StringBuilder();
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROCEDURE [dbo].[" + msTypeName + "]");
            sql.AppendLine("(");
            sql.AppendLine("    @Year as smallint");
            sql.AppendLine(")");
            sql.AppendLine("AS");
            sql.AppendLine("select M特定収入内訳Item.*");
            sql.AppendLine("    , M科目.入力ID");
            sql.AppendLine("    , M科目.名称");
            sql.AppendLine("    , M科目.略称");
            sql.AppendLine("    , M科目.科目表示用");
            sql.AppendLine("from M特定収入内訳Item");
            sql.AppendLine("left outer join M科目 on M特定収入内訳Item.ItemID = M科目.ItemID");
            sql.AppendLine("where M特定収入内訳Item.[Year] = @Year");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        /// <summary>
        /// Builds the insert procedure. It inserts one key triple and selects it back. A key that
        /// already exists fails or duplicates according to the table's own constraints.
        /// </summary>
        private static void create_11_0_85_M特定収入内訳ItemINSERT(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "M特定収入内訳ItemINSERT";

            var sql = new StringBuilder();
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROCEDURE [dbo].[" + msTypeName + "]");
            sql.AppendLine("(");
            sql.AppendLine("    @Year smallint,");
            sql.AppendLine("    @SectionNo int,");
            sql.AppendLine("    @ItemID int");
            sql.AppendLine(")");
            sql.AppendLine("AS");
            sql.AppendLine("    SET NOCOUNT OFF;");
            sql.AppendLine("INSERT INTO [M特定収入内訳Item] ([Year], [SectionNo], [ItemID]) VALUES (@Year, @SectionNo, @ItemID);");
            sql.AppendLine("");
            sql.AppendLine("SELECT Year, SectionNo, ItemID FROM M特定収入内訳Item WHERE (ItemID = @ItemID) AND (SectionNo = @SectionNo) AND (Year = @Year)");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        /// <summary>
        /// Builds the delete procedure. It matches the full original key, so a key that is not
        /// found deletes nothing and reports zero rows affected.
        /// </summary>
        private static void create_11_0_85_M特定収入内訳ItemDELETE(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "M特定収入内訳ItemDELETE";

            var sql = new StringBuilder();
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROCEDURE [dbo].[" + msTypeName + "]");
            sql.AppendLine("(");
            sql.AppendLine("    @Original_Year smallint,");
            sql.AppendLine("    @Original_SectionNo int,");
            sql.AppendLine("    @Original_ItemID int");
            sql.AppendLine(")");
            sql.AppendLine("AS");
            sql.AppendLine("    SET NOCOUNT OFF;");
            sql.AppendLine("DELETE FROM [M特定収入内訳Item] WHERE (([Year] = @Original_Year) AND ([SectionNo] = @Original_SectionNo) AND ([ItemID] = @Original_ItemID))");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        /// <summary>
        /// Builds TokuDetailSource. It sums 課税対象外収入 per 消費税ID over the items assigned to one Year
        /// and SectionNo. The derived table pairs each M特定収入内訳 section with its item rows.
        /// </summary>
        private static void create_11_0_85_TokuDetailSource(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "TokuDetailSource";

            var sql = new StringBuilder();
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROC [dbo].[" + msTypeName + "]");
            sql.AppendLine("@Year smallint");
            sql.AppendLine(",@SectionNo int");
            sql.AppendLine("AS");
            sql.AppendLine("--");
            sql.AppendLine("select q.消費税ID, sum(課税対象外収入) as 課税対象外収入");
            sql.AppendLine("from QTaxIDSummary q");
            sql.AppendLine("left outer join");
            sql.AppendLine("(");
            sql.AppendLine("    select m.*, mt.ItemID");
            sql.AppendLine("    from M特定収入内訳 m");
            sql.AppendLine("    left outer join M特定収入内訳Item mt on m.[Year] = mt.[Year]");
            sql.AppendLine("        and m.SectionNo = mt.SectionNo");
            sql.AppendLine(") m on q.ItemID = m.ItemID");
            // These filters test columns of the joined side, so QTaxIDSummary rows with no
            // matching item are dropped. In effect the outer join acts as an inner join, and only
            // items listed for this year and section are counted.
            sql.AppendLine("where m.[Year] = @Year");
            sql.AppendLine("    and m.SectionNo = @SectionNo");
            // Rows with 消費税ID 21 are left out of the totals, the same as in
            // TokuDetailSourceByExcludeSettingItem.
            sql.AppendLine("    and q.消費税ID != 21");
            sql.Append("group by q.消費税ID");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        /// <summary>
        /// Builds the complement of TokuDetailSource. It sums 課税対象外収入 per 消費税ID for items that are
        /// not assigned to any section of the year. Only nonzero amounts are counted, and only in
        /// the year's aggregation periods, for accounts whose 科目性質ID is 2.
        /// </summary>
        private static void create_11_0_85_TokuDetailSourceByExcludeSettingItem(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "TokuDetailSourceByExcludeSettingItem";

            var sql = new StringBuilder();
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROC [dbo].[" + msTypeName + "]");
            sql.AppendLine("@Year smallint");
            sql.AppendLine("AS");
            sql.AppendLine("");
            sql.AppendLine("select q.消費税ID");
            sql.AppendLine("    , sum(課税対象外収入) as 課税対象外収入");
            sql.AppendLine("from QTaxIDSummary q");
            // The subquery is correlated through q.ItemID = mt.ItemID, so it returns rows only
            // when this item is listed in some section of the year. Items with no listing give an
            // empty set and pass NOT IN. A null ItemID can never reach NOT IN, because it would
            // fail that equality. A null in the list would otherwise make every comparison unknown
            // and drop every row.
            sql.AppendLine("where q.ItemID not in ");
            sql.AppendLine("(");
            sql.AppendLine("    select ItemID ");
            sql.AppendLine("    from M特定収入内訳 m ");
            sql.AppendLine("    left outer join M特定収入内訳Item mt on m.[Year] = mt.[Year] ");
            sql.AppendLine("        and m.SectionNo = mt.SectionNo ");
            sql.AppendLine("    where m.[Year] = @Year");
            sql.AppendLine("        and q.ItemID = mt.ItemID");
            sql.AppendLine(")");
            sql.AppendLine("    and 課税対象外収入 <> 0");
            // 集計ID ties a summary row to an aggregation period, so only periods in M集計期間 for the
            // requested year are summed.
            sql.AppendLine("    and 集計ID in (select ID from M集計期間 where [Year] = @Year)");
            sql.AppendLine("    and q.ItemID in (select ItemID from M科目 where 科目性質ID = 2)");
            sql.AppendLine("    and q.消費税ID != 21");
            sql.AppendLine("group by q.消費税ID");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        private static void alter_11_0_85_DiscardCreatedNextYear(SqlConnection con, SqlTransaction txn)
        {
            const string msTypeName = "DiscardCreatedNextYear";

            var sql = new StringBuilder();
            sql.AppendLine(generateDDLPrefix(msTypeName) + " PROCEDURE [dbo].[" + msTypeName + "]");
            sql.AppendLine("    @targetYear smallint");
            sql.AppendLine("AS");
            sql.AppendLine("    SET NOCOUNT ON");
            sql.AppendLine("");
            sql.AppendLine("    BEGIN TRY");
            sql.AppendLine("        BEGIN TRAN");
            sql.AppendLine("");
            sql.AppendLine("            --消費税申告書関連");
            // Item rows are deleted before M特定収入内訳, the section rows they join to on Year and
            // SectionNo.
            sql.AppendLine("            delete from M特定収入内訳Item where [Year] = @targetYear");
            sql.AppendLine("            delete from M特定収入内訳 where [Year] = @targetYear");
            sql.AppendLine("            delete from M消費税基礎 where  [Year] = @targetYear");
            sql.AppendLine("            ");
            sql.AppendLine("            --");
            sql.AppendLine("            delete from BCyuuki where [Year] = @targetYear");
            // These three deletes find their rows through B予算, M科目 and M集計期間. They therefore have
            // to run before those tables lose the year's rows further down.
            sql.AppendLine("            delete from A予算書全体合計備考用 where BudGetID in (select BudGetID from B予算 where [Year] = @targetYear)");
            sql.AppendLine("            delete from BSettlementBiko where [ItemID] in (select ItemID from M科目 where [Year] = @targetYear)");
            sql.AppendLine("            delete from J仕訳変更 where 集計ID in (select ID from M集計期間 where [Year] = @targetYear)");
            sql.AppendLine("            ");
            sql.AppendLine("            --M定型Headのレコード削除した事により、");
            sql.AppendLine("            --M定型BodyKが参照整合で削除される。");
            sql.AppendLine("            delete from M定型Head where [Year] = @targetYear");
            sql.AppendLine("            ");
            sql.AppendLine("            --B予算のレコード削除した事により、以下が参照整合で削除される。");
            sql.AppendLine("            --B事業区分予算明細");
            sql.AppendLine("            --B事業区分予算管理");
            sql.AppendLine("            --B補助予算");
            sql.AppendLine("            delete from B予算 where [Year] = @targetYear");
            sql.AppendLine("");
            sql.AppendLine("            --M科目より前に削除しないと条件が成り立たなくなるテーブル");
            sql.AppendLine("            --MAllocationBodyは外部キー制約で削除");
            sql.AppendLine("            delete from MAllocationHead where ItemID in (select ItemID from M科目 where [Year] = @targetYear)");
            sql.AppendLine("");
            sql.AppendLine("            --M集計期間より前に削除しないと条件が成り立たなくなるテーブル");
            sql.AppendLine("            delete from S科目集計K where 集計ID in (select ID from M集計期間 where [Year] = @targetYear)");
            sql.AppendLine("            delete from S科目集計S where 集計ID in (select ID from M集計期間 where [Year] = @targetYear)");
            sql.AppendLine("            delete from S補助集計K where 集計ID in (select ID from M集計期間 where [Year] = @targetYear)");
            sql.AppendLine("            delete from S補助集計S where 集計ID in (select ID from M集計期間 where [Year] = @targetYear)");
            sql.AppendLine("");
            sql.AppendLine("            --");
            // Balance rows are located only through M科目 ItemIDs, and the Hojyo variants through
            // M補助 as well. So these deletes precede the M科目 delete, whose cascade clears M補助 as
            // stated below.
            sql.AppendLine("            delete from KBeforeBalanceK where ItemID in (select ItemID from M科目 where [Year] = @targetYear)");
            sql.AppendLine("            delete from KBeforeBalanceS where ItemID in (select ItemID from M科目 where [Year] = @targetYear)");
            sql.AppendLine("");
            sql.AppendLine("            delete from KStartBalanceK where ItemID in (select ItemID from M科目 where [Year] = @targetYear)");
            sql.AppendLine("            delete from KStartBalanceS where ItemID in (select ItemID from M科目 where [Year] = @targetYear)");
            sql.AppendLine("");
            sql.AppendLine("            delete from KStartBalanceHojyoK");
            sql.AppendLine("            where HojyoID in (select HojyoID from M補助 where ItemID in (select ItemID from M科目 where [Year] = @targetYear))");
            sql.AppendLine("            delete from KStartBalanceHojyoS");
            sql.AppendLine("            where HojyoID in (select HojyoID from M補助 where ItemID in (select ItemID from M科目 where [Year] = @targetYear))");
            sql.AppendLine("");
            sql.AppendLine("            --");
            // File details and history rows are located through J仕訳Head ids. Every such statement
            // therefore comes before J仕訳Head itself is deleted, and J仕訳Head before M集計期間.
            sql.AppendLine("            DELETE FROM JournalFileDetailHistory WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM JournalFileDetail WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM JournalFile WHERE [Year] = @targetYear");
            sql.AppendLine("");
            // History and manager rows are deleted before the J仕訳 body and head rows whose ids
            // they are selected by.
            sql.AppendLine("            DELETE FROM J仕訳BodyKHistory WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM J仕訳BodySHistory WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM J仕訳HeadHistory WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM J仕訳HistoryManager WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("");
            sql.AppendLine("            DELETE FROM J仕訳BodyK WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM J仕訳BodyS WHERE id IN (select id from J仕訳Head where 集計ID in (select ID from M集計期間 where [Year] = @targetYear))");
            sql.AppendLine("            DELETE FROM J仕訳Head WHERE 集計ID IN (select ID from M集計期間 where [Year] = @targetYear)");
            sql.AppendLine("");
            sql.AppendLine("            --P印刷");
            sql.AppendLine("            delete from P印刷 where [Year] = @targetYear");
            sql.AppendLine("");
            sql.AppendLine("            --M取引先");
            sql.AppendLine("            delete from M取引先 where [Year] = @targetYear");
            sql.AppendLine("            ");
            sql.AppendLine("            --M科目のレコード削除した事により、");
            sql.AppendLine("            --M補助、M計算、M事業区分別科目、");
            sql.AppendLine("            delete from M科目 where [Year] = @targetYear");
            sql.AppendLine("            ");
            sql.AppendLine("            --M集計期間");
            // M集計期間 goes only after every statement that selects by its IDs has run.
            sql.AppendLine("            delete from M集計期間 where [Year] = @targetYear");
            sql.AppendLine("            ");
            sql.AppendLine("            --M事業区分Year");
            sql.AppendLine("            delete from M事業区分Year where [Year] = @targetYear");
            sql.AppendLine("    ");
            sql.AppendLine("            --DBInfo");
            // DBInfo is deleted last, inside the same transaction, so a failure anywhere above
            // leaves it in place.
            sql.AppendLine("            delete from DBInfo where [Year] = @targetYear");
            sql.AppendLine("    ");
            sql.AppendLine("        COMMIT TRAN");
            sql.AppendLine("    END TRY");
            sql.AppendLine("");
            sql.AppendLine("    BEGIN CATCH");
            sql.AppendLine("        ROLLBACK TRAN");
            sql.AppendLine("");
            sql.AppendLine("            DECLARE @ErrMessage nvarchar(4000),");
            sql.AppendLine("                @ErrNumber int,");
            sql.AppendLine("                @ErrSeverity int,");
            sql.AppendLine("                @ErrState int,");
            sql.AppendLine("                @ErrLine int,");
            sql.AppendLine("                @ErrProcedure nvarchar(200);");
            sql.AppendLine("");
            sql.AppendLine("            SELECT @ErrNumber = ERROR_NUMBER()");
            sql.AppendLine("                , @ErrSeverity = ERROR_SEVERITY()");
            sql.AppendLine("                , @ErrState = ERROR_STATE()");
            sql.AppendLine("                , @ErrLine = ERROR_LINE()");
            // ERROR_PROCEDURE() is replaced by '-' when null, so the %s placeholder always gets a
            // value.
            sql.AppendLine("                , @ErrProcedure = ISNULL(ERROR_PROCEDURE(), '-');");
            sql.AppendLine("");
            sql.AppendLine("            SELECT @ErrMessage = N'Error %d, Level %d, State %d, Procedure %s, Line %d,' + 'Message: ' + ERROR_MESSAGE();");
            sql.AppendLine("");
            sql.AppendLine("            RAISERROR");
            sql.AppendLine("            (");
            sql.AppendLine("                @ErrMessage");
            sql.AppendLine("                , @ErrSeverity");
            sql.AppendLine("                , 1");
            sql.AppendLine("                , @ErrNumber");
            sql.AppendLine("                , @ErrSeverity");
            sql.AppendLine("                , @ErrState");
            sql.AppendLine("                , @ErrProcedure");
            sql.AppendLine("                , @ErrLine");
            sql.AppendLine("            );");
            sql.AppendLine("");
            sql.AppendLine("    END CATCH");

            ManipulationOfDB.executeUpdateQuery(sql.ToString(), con, txn);
        }

        /// <summary>
        /// Sets TaxInpSeq for fixed groups of M消費税 IDs, with -1 for one group and ascending ranks
        /// for the others. The ID groups do not overlap, so the order of the statements does not
        /// change the result. Rows whose ID is in no list keep their current TaxInpSeq. For
        /// example, IDs 16 and 222 both receive 4, and ID 105 receives 2.
        /// </summary>
        private static void update_11_0_86_M消費税(SqlConnection con, SqlTransaction txn)
        {
            try
            {
                List<string> lsSql = new List<string>();

                lsSql.Add("update M消費税 set TaxInpSeq = -1 where ID = -1 or ID = 0 or ID = 20 or ID = 21 or ID = 56 or ID = 58 or ID = 80 or ID = 96 or ID = 196 or ID = 296 or ID = 999");
                lsSql.Add("update M消費税 set TaxInpSeq = 1 where ID = 5 or ID = 6");
                lsSql.Add("update M消費税 set TaxInpSeq = 3 where ID = 12 or ID = 13 or ID = 14 or ID = 15");
                lsSql.Add("update M消費税 set TaxInpSeq = 4 where ID = 16 or ID = 17 or ID = 18 or ID = 22 or ID = 23 or ID = 24 or ID = 122 or ID = 123 or ID = 124 or ID = 222 or ID = 223 or ID = 224");
                lsSql.Add("update M消費税 set TaxInpSeq = 5 where ID = 19 or ID = 25");
                lsSql.Add("update M消費税 set TaxInpSeq = 100 where ID = 50 or ID = 51 or ID = 52 or ID = 90 or ID = 91 or ID = 92 or ID = 190 or ID = 191 or ID = 192 or ID = 290 or ID = 291 or ID = 292");
                lsSql.Add("update M消費税 set TaxInpSeq = 110 where ID = 53 or ID = 54 or ID = 55 or ID = 93 or ID = 94 or ID = 95 or ID = 193 or ID = 194 or ID = 195 or ID = 293 or ID = 294 or ID = 295");
                lsSql.Add("update M消費税 set TaxInpSeq = 120 where ID = 57 or ID = 97 or ID = 197 or ID = 297");
                lsSql.Add("update M消費税 set TaxInpSeq = 2 where ID = 105 or ID = 106 or ID = 205 or ID = 206");

                // The statements run one at a time on the caller's transaction. If one throws, the
                // remaining ones are not executed.
                for(int i = 0; i < lsSql.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(lsSql[i], con, txn);
                }
            }
            catch(Exception e)
            {
                // The exception is shown in an error dialog and then rethrown, so the caller
                // stops. Statements that already ran stay in the open transaction unless the
                // caller rolls it back.
                MessageDialog.ShowError("update_11_0_86_M消費税\r\n" + e.Message);
                throw;
            }
        }
    }
}
