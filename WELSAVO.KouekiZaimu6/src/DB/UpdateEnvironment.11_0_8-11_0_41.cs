/*
 * Schema migration steps for versions 11.0.8 to 11.0.41, each run on the caller's connection and
 * transaction and sent through ManipulationOfDB.executeUpdateQuery. Trigger and procedure text is
 * prefixed by generateDDLPrefix, which supplies the statement's leading keyword. The 11.0.41 step
 * redefines the procedure from 11.0.10, and the 11.0.31 and 11.0.33 steps reuse the 11.0.37
 * definition.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        /// <summary>
        /// SQL文の改行（--コメントを終わらせる）
        /// </summary>
        private const string SQL_NL = "\r\n";

        #region Alter 11.0.8

        /// <summary>
        /// B補助予算に更新日時列を追加する
        /// </summary>
        private static void alter_11_0_8_B補助予算(SqlConnection con, SqlTransaction txn)
        {
            // 11.0.17 で既定値を付け直すため、既定値の制約名は DF_B補助予算_upd_date とする
            if (!existsColumn("B補助予算", "upd_date"))
            {
                // The existsColumn guard lets a rerun skip this step. Because the column is
                // nullable and added without WITH VALUES, existing rows keep NULL and only later
                // inserts get getdate().
                ManipulationOfDB.executeUpdateQuery(
                    "ALTER TABLE [dbo].[B補助予算] ADD [upd_date] [datetime] NULL CONSTRAINT [DF_B補助予算_upd_date] DEFAULT (getdate())",
                    con, txn);
            }
        }

        #endregion

        #region Create 11.0.9

        /// <summary>
        /// 事業区分削除時に年度別事業区分とロック情報を削除するトリガ
        /// </summary>
        private static void create_11_0_9_tr_M事業区分Delete(SqlConnection con, SqlTransaction txn)
        {
            // The trigger fires once per DELETE statement, and joining on the deleted pseudo-table
            // covers multi-row deletes. Yearly settings and the three lock tables lose every row
            // whose division ID was removed, inside the same transaction as the parent delete.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("tr_M事業区分Delete") + @" TRIGGER [dbo].[tr_M事業区分Delete]
ON [dbo].[M事業区分]
    AFTER DELETE
AS
    SET NOCOUNT ON

    --年度別事業区分
    DELETE M事業区分Year
    FROM M事業区分Year
    INNER JOIN deleted ON M事業区分Year.M事業区分_ID = deleted.ID

    --ロック
    DELETE LockYear
    FROM LockYear
    INNER JOIN deleted ON LockYear.事業区分ID = deleted.ID

    DELETE LockMonth
    FROM LockMonth
    INNER JOIN deleted ON LockMonth.事業区分ID = deleted.ID

    DELETE LockBudGet
    FROM LockBudGet
    INNER JOIN deleted ON LockBudGet.事業区分ID = deleted.ID
", con, txn);
        }

        /// <summary>
        /// 科目削除時に補助科目と事業区分別科目を削除するトリガ
        /// </summary>
        private static void create_11_0_9_tr_M科目Delete(SqlConnection con, SqlTransaction txn)
        {
            // Same pattern as the division trigger, but matched on ItemID. Sub-items and
            // per-division subject rows go with each deleted subject.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("tr_M科目Delete") + @" TRIGGER [dbo].[tr_M科目Delete]
ON [dbo].[M科目]
    AFTER DELETE
AS
    SET NOCOUNT ON

    --補助科目
    DELETE M補助
    FROM M補助
    INNER JOIN deleted ON M補助.ItemID = deleted.ItemID

    --事業区分別科目
    DELETE M事業区分別科目
    FROM M事業区分別科目
    INNER JOIN deleted ON M事業区分別科目.ItemID = deleted.ItemID
", con, txn);
        }

        #endregion

        #region Alter 11.0.10 / 11.0.41 usp_AllOnRecalcFlg

        /// <summary>
        /// 強制再計算：指定年の全集計期間・全事業区分に仕訳変更FLGを立てる
        /// </summary>
        private static void alter_11_0_10_usp_AllOnRecalcFlg(SqlConnection con, SqlTransaction txn)
        {
            // Clearing the year's flags before inserting keeps repeated calls from duplicating
            // rows. The cross join flags each period against every division, so 12 periods and 3
            // divisions give 36 rows.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_AllOnRecalcFlg") + @" PROCEDURE [dbo].[usp_AllOnRecalcFlg]
(
    @Year as smallint
)
as
    SET NOCOUNT ON

    --既存のFLGを削除
    DELETE FROM J仕訳変更 WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year)

    --全集計期間・全事業区分にFLGを立てる
    INSERT INTO J仕訳変更 (集計ID, 事業区分ID)
    SELECT M集計期間.ID
        , M事業区分.ID
    FROM M集計期間
    CROSS JOIN M事業区分
    WHERE M集計期間.[Year] = @Year
", con, txn);
        }

        /// <summary>
        /// 強制再計算：使用中の事業区分に限り、仕訳変更FLGに加えて予算変更FLGも立てる
        /// </summary>
        private static void alter_11_0_41_usp_AllOnRecalcFlg(SqlConnection con, SqlTransaction txn)
        {
            // Both flag tables are cleared for the year, then only divisions with a year row
            // marked UsedSW = 1 are flagged. A NULL UsedSW counts as unused. With 12 periods and 2
            // used divisions out of 5, J仕訳変更 gets 24 rows, and B予算変更 gets one row per budget per
            // used division.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_AllOnRecalcFlg") + @" PROCEDURE [dbo].[usp_AllOnRecalcFlg]
(
    @Year as smallint
)
as
    SET NOCOUNT ON

    --既存のFLGを削除
    DELETE FROM J仕訳変更 WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year)
    DELETE FROM B予算変更 WHERE BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year)

    --全集計期間・使用中の事業区分にFLGを立てる
    INSERT INTO J仕訳変更 (集計ID, 事業区分ID)
    SELECT M集計期間.ID
        , M事業区分Year.M事業区分_ID
    FROM M集計期間
    CROSS JOIN M事業区分Year
    WHERE M集計期間.[Year] = @Year
    AND M事業区分Year.[Year] = @Year
    AND isnull(M事業区分Year.UsedSW, 0) = 1

    --予算・使用中の事業区分にFLGを立てる
    INSERT INTO B予算変更 (BudGetID, 事業区分ID)
    SELECT B予算.BudGetID
        , M事業区分Year.M事業区分_ID
    FROM B予算
    CROSS JOIN M事業区分Year
    WHERE B予算.[Year] = @Year
    AND M事業区分Year.[Year] = @Year
    AND isnull(M事業区分Year.UsedSW, 0) = 1
", con, txn);
        }

        #endregion

        #region Alter 11.0.31 / 11.0.33 usp_Addup

        /// <summary>
        /// usp_Addup（定義は 11.0.37 と同じ）
        /// </summary>
        private static void alter_11_0_31_usp_Addup(SqlConnection con, SqlTransaction txn)
        {
            // This step sends the 11.0.37 text, so the procedure matches that version.
            alter_11_0_37_usp_Addup(con, txn);
        }

        /// <summary>
        /// usp_Addup（定義は 11.0.37 と同じ）
        /// </summary>
        private static void alter_11_0_33_usp_Addup(SqlConnection con, SqlTransaction txn)
        {
            // This step reapplies the same 11.0.37 definition.
            alter_11_0_37_usp_Addup(con, txn);
        }

        #endregion
    }
}
