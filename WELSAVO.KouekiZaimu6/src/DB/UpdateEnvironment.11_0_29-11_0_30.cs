/*
 * Two schema upgrade steps of UpdateEnvironment, each guarded by an existsColumn check so that it
 * does work only when a column is absent. update_11_0_29_M消費税 builds a fixed list of UPDATE
 * statements that set TaxInpSeq for M消費税 rows by ID. alter_11_0_30_M法人設定 builds a one-statement
 * list that adds 法人名称カナ to M法人設定. Both steps send their statements one by one through
 * ManipulationOfDB.executeUpdateQuery on the caller's connection and transaction, so the caller
 * decides whether to commit or roll back. Any exception is caught inside the step, shown with
 * MessageDialog.ShowError under the step's name, and then rethrown, so the caller learns that
 * the step failed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// データベース環境を必要に応じてバージョンアップするためのクラス。
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// Assigns a TaxInpSeq code to each listed M消費税 row by ID. It uses the connection and
        /// transaction it is given and never commits, rolls back or disposes them.
        /// </summary>
        private static void update_11_0_29_M消費税(SqlConnection con, SqlTransaction txn)
        {
            try
            {
                // The whole list is skipped when existsColumn reports that TaxInpSeq is present,
                // so calling this step again on an already upgraded database sends no statements.
                if (!existsColumn("M消費税", "TaxInpSeq"))
                {
                    // Each statement targets exactly one ID, and no ID appears twice, so the final
                    // values do not depend on the order of the list. An ID with no matching row
                    // updates zero rows, which SQL does not treat as an error. Rows whose ID is
                    // not listed keep whatever TaxInpSeq they already have.
                    List<string> querys = new List<string>();
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = -1");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 0");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 1 WHERE ID = 5");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 1 WHERE ID = 6");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 10");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 11");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 3 WHERE ID = 12");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 3 WHERE ID = 13");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 3 WHERE ID = 14");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 3 WHERE ID = 15");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 16");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 17");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 18");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 5 WHERE ID = 19");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 20");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 21");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 22");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 23");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 24");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 5 WHERE ID = 25");
                    // IDs 31 to 36 and 41 to 46 get 0. The same value is given later to 61 to 66,
                    // 71 to 76, and their copies at 161 to 176 and 261 to 276.
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 31");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 32");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 33");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 34");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 35");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 36");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 41");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 42");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 43");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 44");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 45");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 46");
                    // The blocks starting at 50, 90, 190 and 290 follow one pattern: the first
                    // three IDs get 100, the next three get 110, start+6 gets -1 and start+7 gets
                    // 120. For example, ID 93 (start+3) gets 110 and ID 297 (start+7) gets 120.
                    // Only the block at 50 has a ninth row, 58, which gets -1.
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 50");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 51");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 52");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 53");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 54");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 55");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 56");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 120 WHERE ID = 57");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 58");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 61");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 62");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 63");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 64");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 65");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 66");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 71");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 72");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 73");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 74");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 75");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 76");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 80");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 90");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 91");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 92");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 93");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 94");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 95");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 96");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 120 WHERE ID = 97");
                    // 105 and 106 get 2, and 122 to 124 get 4. This pair of groups repeats as 205
                    // and 206 and as 222 to 224.
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 2 WHERE ID = 105");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 2 WHERE ID = 106");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 122");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 123");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 124");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 161");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 162");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 163");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 164");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 165");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 166");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 171");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 172");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 173");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 174");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 175");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 176");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 190");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 191");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 192");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 193");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 194");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 195");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 196");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 120 WHERE ID = 197");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 2 WHERE ID = 205");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 2 WHERE ID = 206");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 222");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 223");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 4 WHERE ID = 224");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 261");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 262");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 263");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 264");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 265");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 266");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 271");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 272");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 273");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 274");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 275");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 0 WHERE ID = 276");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 290");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 291");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 100 WHERE ID = 292");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 293");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 294");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 110 WHERE ID = 295");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 296");
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = 120 WHERE ID = 297");
                    // ID 999 gets -1, like IDs -1, 0, 20, 21, 56, 58, 80, 96, 196 and 296.
                    querys.Add("UPDATE M消費税 SET TaxInpSeq = -1 WHERE ID = 999");

                    // Statements run in list order. If one throws, the loop stops there and later
                    // statements are never sent. Statements that already ran remain part of txn,
                    // for the caller to commit or roll back.
                    for (int i = 0; i < querys.Count; i++)
                    {
                        ManipulationOfDB.executeUpdateQuery(querys[i], con, txn);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is displayed and then rethrown, so the caller learns that the step
                // failed. The method name heads the message on its own line to tell the two
                // steps apart.
                KouekiZaimu6.Common.MessageDialog.ShowError("update_11_0_29_M消費税" + "\r\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Adds the nullable nvarchar(60) column 法人名称カナ to M法人設定 inside the caller's transaction.
        /// </summary>
        private static void alter_11_0_30_M法人設定(SqlConnection con, SqlTransaction txn)
        {
            try
            {
                // With this guard, a second run finds the column and does nothing. Without it, the
                // ALTER would be sent again for an existing column, and the resulting SQL Server
                // error would appear in the dialog.
                if (!existsColumn("M法人設定", "法人名称カナ"))
                {
                    List<string> querys = new List<string>();
                    // The column is declared null, so existing rows receive NULL in it, and the
                    // ALTER needs no default value to succeed on a table that already holds data.
                    querys.Add("ALTER TABLE M法人設定 ADD 法人名称カナ nvarchar(60) null");

                    // This uses the same list-and-loop form as the M消費税 step. With a single
                    // statement in the list, the loop body runs once.
                    for (int i = 0; i < querys.Count; i++)
                    {
                        ManipulationOfDB.executeUpdateQuery(querys[i], con, txn);
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the M消費税 step, a failure is displayed, with the step name on the
                // first line of the message, and then rethrown.
                KouekiZaimu6.Common.MessageDialog.ShowError("alter_11_0_30_M法人設定" + "\r\n" + ex.Message);
                throw;
            }
        }
    }
}
