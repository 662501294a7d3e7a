/*
 * Applies a series of SQL Server schema upgrade steps. Each step is a private static method that
 * takes the caller's open SqlConnection and SqlTransaction and passes SQL text to
 * ManipulationOfDB.executeUpdateQuery. Some steps run fixed ALTER or UPDATE statements. Others
 * build a trigger or procedure definition line by line, with generateDDLPrefix supplying the
 * statement's leading keyword. Steps with a catch show the error in MessageDialog under the step's
 * name and return normally, while steps without one let failures reach the caller. The tax-input
 * procedure selects TaxInpSeq, so it relies on the column that the M消費税 step adds.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.DB {
    static partial class UpdateEnvironment {

        /// <summary>
        /// Widens Allocation_id to bigint, and every value an int column can hold converts to
        /// bigint without loss.
        /// </summary>
        private static void alter_11_0_14_J仕訳HeadHistory(SqlConnection con , SqlTransaction txn) {
            List<string> sqlCommands = new List<string>();
            try {
                sqlCommands.Add("alter table J仕訳HeadHistory alter column Allocation_id bigint");
                // Each queued statement runs in list order on the shared connection and
                // transaction, and an exception stops the loop at that statement.
                for (int i = 0; i < sqlCommands.Count; i++) {
                    ManipulationOfDB.executeUpdateQuery(sqlCommands[i] , con , txn);
                }
            }
            catch (Exception e) {
                // The error is shown with the step name and then swallowed, so the caller goes on
                // as if the step had succeeded.
                MessageDialog.ShowError($"alter_11_0_14_J仕訳HeadHistory{Environment.NewLine}" + e.Message);

            }
        }
        /// <summary>
        /// Replaces the update trigger on M事業区分別科目 so that every update stamps upd_date in UTC.
        /// generateDDLPrefix receives the trigger name and its text is placed before TRIGGER, so it
        /// must yield the statement's opening keyword. The whole definition is sent as one batch,
        /// which SQL Server requires for a trigger definition. There is no catch here, so an error
        /// goes to the caller.
        /// </summary>
        private static void alter_11_0_15_tr_M事業区分別科目(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql     = generateDDLPrefix("tr_M事業区分別科目") + " TRIGGER [dbo].[tr_M事業区分別科目]"                          + Environment.NewLine;
            strSql     += "    ON  [dbo].[M事業区分別科目]"                                                                        + Environment.NewLine;
            strSql     += "    AFTER UPDATE"                                                                                       + Environment.NewLine;
            strSql     += "AS"                                                                                                     + Environment.NewLine;
            strSql     += "BEGIN"                                                                                                  + Environment.NewLine;
            strSql     += ""                                                                                                       + Environment.NewLine;
            // Keeps the trigger's own UPDATE from adding row-count messages to the results seen by
            // whoever ran the original update.
            strSql     += "    SET NOCOUNT ON;"                                                                                    + Environment.NewLine;
            strSql     += ""                                                                                                       + Environment.NewLine;
            strSql     += "/*更新日時をセットする*/"                                                                                      + Environment.NewLine;
            strSql     += "UPDATE M事業区分別科目"                                                                                         + Environment.NewLine;
            strSql     += "SET M事業区分別科目.upd_date =  SYSUTCDATETIME()"                                                           + Environment.NewLine;
            // INSERTED holds the new images of the updated rows, and the join on 事業区分ID and ItemID
            // stamps exactly those rows. For example, an update touching two rows of one 事業区分ID
            // stamps those two rows and no others.
            strSql     += "FROM INSERTED"                                                                                          + Environment.NewLine;
            strSql     += "WHERE INSERTED.事業区分ID = M事業区分別科目.事業区分ID"                                                          + Environment.NewLine;
            strSql     += "AND INSERTED.ItemID = M事業区分別科目.ItemID"                                                              + Environment.NewLine;
            strSql     += ""                                                                                                       + Environment.NewLine;
            strSql     += "END"                                                                                                    + Environment.NewLine;
            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
        private static void update_11_0_16_M科目(SqlConnection con , SqlTransaction txn) {
            List<string> sqlCommands = new List<string>();
            try {
                // Each update matches both 科目ID and the old abbreviation, so a row whose 略称
                // already differs is left alone, and running the step again changes nothing. Every
                // new value is ten characters, such as 当期指定正味財産増減 replacing the eleven-character
                // 当期指定正味財産増減額.
                sqlCommands.Add("update M科目 set 略称 = N'当期指定正味財産増減' where 科目ID = 'C2020' and 略称 = N'当期指定正味財産増減額'");
                sqlCommands.Add("update M科目 set 略称 = N'(うち基本財産への充' where 科目ID = 'C2030' and 略称 = N'(うち基本財産への充当額)'");
                sqlCommands.Add("update M科目 set 略称 = N'(うち特定資産への充' where 科目ID = 'C2040' and 略称 = N'(うち特定資産への充当額)'");
                sqlCommands.Add("update M科目 set 略称 = N'当期一般正味財産増減' where 科目ID = 'C6020' and 略称 = N'当期一般正味財産増減額'");
                sqlCommands.Add("update M科目 set 略称 = N'(うち基本財産への充' where 科目ID = 'C6030' and 略称 = N'(うち基本財産への充当額)'");
                sqlCommands.Add("update M科目 set 略称 = N'(うち基本財産への充' where 科目ID = 'C0630' and 略称 = N'(うち基本財産への充当額)'");
                sqlCommands.Add("update M科目 set 略称 = N'(うち特定資産への充' where 科目ID = 'C0640' and 略称 = N'(うち特定資産への充当額)'");
                sqlCommands.Add("update M科目 set 略称 = N'他一般正味財産期首残' where 科目ID = 'C6060' and 略称 = N'その他一般正味財産期首残高'");
                for (int i = 0; i < sqlCommands.Count; i++) {
                    ManipulationOfDB.executeUpdateQuery(sqlCommands[i] , con , txn);
                }
            }
            catch (Exception e) {
                // The statements that ran before the failure are not undone here, so their changes
                // stay in the caller's transaction.
                MessageDialog.ShowError($"update_11_0_16_M科目{Environment.NewLine}" + e.Message);

            }
        }
        /// <summary>
        /// A default constraint cannot be changed in place, so the step drops it and adds it again
        /// with sysutcdatetime(). The two statements are joined by a semicolon and sent as one
        /// call. If no constraint exists under this name, the DROP fails, and with no catch the
        /// error reaches the caller. The new default applies only to rows inserted afterwards, and
        /// existing upd_date values stay as they are.
        /// </summary>
        private static void alter_11_0_17_B事業区分予算管理(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = "ALTER TABLE[dbo].[B事業区分予算管理] DROP CONSTRAINT[DF_B事業区分予算管理_upd_date];";
            strSql += "ALTER TABLE [dbo].[B事業区分予算管理] ADD  CONSTRAINT [DF_B事業区分予算管理_upd_date]  DEFAULT (sysutcdatetime()) FOR [upd_date]";

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
        /// <summary>
        /// Does the same drop-and-add as the B事業区分予算管理 step, here for the upd_date default of
        /// B事業区分予算明細.
        /// </summary>
        private static void alter_11_0_17_B事業区分予算明細(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = "ALTER TABLE [dbo].[B事業区分予算明細] DROP CONSTRAINT [DF_B事業区分予算明細_upd_date];";
            strSql += "ALTER TABLE [dbo].[B事業区分予算明細] ADD  CONSTRAINT [DF_B事業区分予算明細_upd_date]  DEFAULT (sysutcdatetime()) FOR [upd_date]";

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
        /// <summary>
        /// Does the same drop-and-add for the upd_date default of B補助予算.
        /// </summary>
        private static void alter_11_0_17_B補助予算(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = "ALTER TABLE [dbo].[B補助予算] DROP CONSTRAINT [DF_B補助予算_upd_date];";
            strSql += "ALTER TABLE [dbo].[B補助予算] ADD  CONSTRAINT [DF_B補助予算_upd_date]  DEFAULT (sysutcdatetime()) FOR [upd_date]";

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
        /// <summary>
        /// Here the default belongs to ins_date rather than upd_date, so new LoginLog rows get a
        /// UTC insert time.
        /// </summary>
        private static void alter_11_0_17_LoginLog(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = "ALTER TABLE [dbo].[LoginLog] DROP CONSTRAINT [DF_LoginLog_ins_date];";
            strSql += "ALTER TABLE [dbo].[LoginLog] ADD  CONSTRAINT [DF_LoginLog_ins_date]  DEFAULT (sysutcdatetime()) FOR [ins_date]";

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
        /// <summary>
        /// Does the same drop-and-add for the upd_date default of P印刷.
        /// </summary>
        private static void alter_11_0_17_P印刷(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = "ALTER TABLE [dbo].[P印刷] DROP CONSTRAINT [DF_P印刷_upd_date];";
            strSql += "ALTER TABLE [dbo].[P印刷] ADD  CONSTRAINT [DF_P印刷_upd_date]  DEFAULT (sysutcdatetime()) FOR [upd_date]";

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
        /// <summary>
        /// Builds the same stamping trigger for B事業区分予算管理. The join uses BudGetID, 事業区分ID and
        /// BudGetType, so all three must match for a row to be stamped.
        /// </summary>
        private static void alter_11_0_18_tr_B事業区分予算管理(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_B事業区分予算管理") + " TRIGGER [dbo].[tr_B事業区分予算管理]" + Environment.NewLine;
            strSql += "    ON  [dbo].[B事業区分予算管理]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE B事業区分予算管理" + Environment.NewLine;
            strSql += "SET B事業区分予算管理.upd_date = sysutcdatetime()" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.BudGetID = B事業区分予算管理.BudGetID" + Environment.NewLine;
            strSql += "AND INSERTED.事業区分ID = B事業区分予算管理.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.BudGetType = B事業区分予算管理.BudGetType" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// For B事業区分予算明細 the join adds ItemID and Insider. Leaving one out would stamp every row
        /// that shares the remaining columns, not just the updated ones.
        /// </summary>
        private static void alter_11_0_19_tr_B事業区分予算明細(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_B事業区分予算明細") + " TRIGGER [dbo].[tr_B事業区分予算明細]" + Environment.NewLine;
            strSql += "    ON  [dbo].[B事業区分予算明細]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE B事業区分予算明細" + Environment.NewLine;
            strSql += "SET B事業区分予算明細.upd_date = sysutcdatetime()" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.BudGetID = B事業区分予算明細.BudGetID" + Environment.NewLine;
            strSql += "AND INSERTED.事業区分ID = B事業区分予算明細.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.ItemID = B事業区分予算明細.ItemID" + Environment.NewLine;
            strSql += "AND INSERTED.Insider = B事業区分予算明細.Insider" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// Creates the stamping trigger for B補助予算, joining INSERTED on five columns, including
        /// HojyoID and Insider.
        /// </summary>
        private static void create_11_0_20_tr_B補助予算(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_B補助予算") + " TRIGGER [dbo].[tr_B補助予算]" + Environment.NewLine;
            strSql += "    ON  [dbo].[B補助予算]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE B補助予算" + Environment.NewLine;
            strSql += "SET B補助予算.upd_date = sysutcdatetime()" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.BudGetID = B補助予算.BudGetID" + Environment.NewLine;
            strSql += "AND INSERTED.事業区分ID = B補助予算.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.ItemID = B補助予算.ItemID" + Environment.NewLine;
            strSql += "AND INSERTED.HojyoID = B補助予算.HojyoID" + Environment.NewLine;
            strSql += "AND INSERTED.Insider = B補助予算.Insider" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// KBeforeBalanceK gets a stamping trigger joined on 事業区分ID and ItemID.
        /// </summary>
        private static void create_11_0_21_tr_KBeforeBalanceKUpdate(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_KBeforeBalanceKUpdate") + " TRIGGER [dbo].[tr_KBeforeBalanceKUpdate]" + Environment.NewLine;
            strSql += "    ON  [dbo].[KBeforeBalanceK]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE KBeforeBalanceK" + Environment.NewLine;
            strSql += "SET KBeforeBalanceK.upd_date = sysutcdatetime()" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.事業区分ID = KBeforeBalanceK.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.ItemID = KBeforeBalanceK.ItemID" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// Builds the same trigger shape as for KBeforeBalanceK, here on KBeforeBalanceS with the
        /// same two join columns.
        /// </summary>
        private static void create_11_0_22_tr_KBeforeBalanceSUpdate(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_KBeforeBalanceSUpdate") + " TRIGGER [dbo].[tr_KBeforeBalanceSUpdate]" + Environment.NewLine;
            strSql += "    ON  [dbo].[KBeforeBalanceS]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE KBeforeBalanceS" + Environment.NewLine;
            strSql += "SET KBeforeBalanceS.upd_date = sysutcdatetime()" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.事業区分ID = KBeforeBalanceS.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.ItemID = KBeforeBalanceS.ItemID" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// KStartBalanceHojyoK is joined on 事業区分ID and HojyoID. The parentheses around
        /// sysutcdatetime() do not change the stored value.
        /// </summary>
        private static void create_11_0_23_tr_KStartBalanceHojyoKUpdate(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_KStartBalanceHojyoKUpdate") + " TRIGGER [dbo].[tr_KStartBalanceHojyoKUpdate]" + Environment.NewLine;
            strSql += "    ON  [dbo].[KStartBalanceHojyoK]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE KStartBalanceHojyoK" + Environment.NewLine;
            strSql += "SET KStartBalanceHojyoK.upd_date = (sysutcdatetime())" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.事業区分ID = KStartBalanceHojyoK.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.HojyoID = KStartBalanceHojyoK.HojyoID" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// Builds the same trigger as for KStartBalanceHojyoK, here on KStartBalanceHojyoS.
        /// </summary>
        private static void create_11_0_24_tr_KStartBalanceHojyoSUpdate(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql = generateDDLPrefix("tr_KStartBalanceHojyoSUpdate") + " TRIGGER [dbo].[tr_KStartBalanceHojyoSUpdate]" + Environment.NewLine;
            strSql += "    ON  [dbo].[KStartBalanceHojyoS]" + Environment.NewLine;
            strSql += "    AFTER UPDATE" + Environment.NewLine;
            strSql += "AS" + Environment.NewLine;
            strSql += "BEGIN" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "/*更新日時をセットする*/" + Environment.NewLine;
            strSql += "UPDATE KStartBalanceHojyoS" + Environment.NewLine;
            strSql += "SET KStartBalanceHojyoS.upd_date = (sysutcdatetime())" + Environment.NewLine;
            strSql += "FROM INSERTED" + Environment.NewLine;
            strSql += "WHERE INSERTED.事業区分ID = KStartBalanceHojyoS.事業区分ID" + Environment.NewLine;
            strSql += "AND INSERTED.HojyoID = KStartBalanceHojyoS.HojyoID" + Environment.NewLine;
            strSql += "" + Environment.NewLine;
            strSql += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// The P印刷 trigger matches rows on [Year], 帳票, Group1 and Sort, so a row is stamped only
        /// when all four agree with an updated row.
        /// </summary>
        private static void alter_11_0_25_tr_P印刷(SqlConnection con , SqlTransaction txn) {
            string strSql = string.Empty;
            strSql  = generateDDLPrefix("tr_P印刷") + " TRIGGER [dbo].[tr_P印刷]" + Environment.NewLine;
            strSql  += "    ON  [dbo].[P印刷]" + Environment.NewLine;
            strSql  += "    AFTER UPDATE" + Environment.NewLine;
            strSql  += "AS" + Environment.NewLine;
            strSql  += "BEGIN" + Environment.NewLine;
            strSql  += "" + Environment.NewLine;
            strSql  += "    SET NOCOUNT ON;" + Environment.NewLine;
            strSql  += "" + Environment.NewLine;
            strSql  += "    /*更新日時をセットする*/" + Environment.NewLine;
            strSql  += "    UPDATE P印刷" + Environment.NewLine;
            strSql  += "    SET P印刷.upd_date = sysutcdatetime()" + Environment.NewLine;
            strSql  += "    FROM INSERTED" + Environment.NewLine;
            strSql  += "    WHERE INSERTED.[Year] = P印刷.[Year]" + Environment.NewLine;
            strSql  += "    AND INSERTED.帳票 = P印刷.帳票" + Environment.NewLine;
            strSql  += "    AND INSERTED.Group1 = P印刷.Group1" + Environment.NewLine;
            strSql  += "    AND INSERTED.Sort = P印刷.Sort" + Environment.NewLine;
            strSql  += "" + Environment.NewLine;
            strSql  += "END" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);

        }
        /// <summary>
        /// Adds the nullable 法人名称カナ column only when existsColumn reports it missing, so running
        /// the step again raises no duplicate-column error. Because the column is nullable, it can
        /// be added to a populated table, and existing rows get NULL.
        /// </summary>
        private static void alter_11_0_26_M法人設定(SqlConnection con , SqlTransaction txn) {

            try {
                if (!existsColumn("M法人設定" , "法人名称カナ")) {
                    List<string> sqlCommands = new List<string>();
                    sqlCommands.Add("ALTER TABLE M法人設定 ADD 法人名称カナ nvarchar(60) null");
                    for (int i = 0; i < sqlCommands.Count; i++) {
                        ManipulationOfDB.executeUpdateQuery(sqlCommands[i] , con , txn);
                    }

                }
            }
            catch (Exception e) {
                MessageDialog.ShowError($"alter_11_0_26_M法人設定{Environment.NewLine}" + e.Message);

            }
        }
        private static void alter_11_0_27_M消費税(SqlConnection con , SqlTransaction txn) {

            try {
                if (!existsColumn("M消費税" , "TaxInpSeq")) {
                    // The statements must run in this order. Adding the column as nullable lets a
                    // populated table accept it. The default of 0 covers later inserts. Setting 0
                    // fills the existing rows, which were given NULL. Only then can the column
                    // become NOT NULL, which would fail while any NULL remained.
                    List<string> sqlCommands = new List<string>();
                    sqlCommands.Add("ALTER TABLE M消費税 ADD TaxInpSeq int null");
                    sqlCommands.Add("ALTER TABLE [dbo].[M消費税] ADD  CONSTRAINT [DF_M消費税_TaxInpSeq]  DEFAULT ((0)) FOR [TaxInpSeq]");
                    sqlCommands.Add("UPDATE M消費税 SET TaxInpSeq = 0");
                    sqlCommands.Add("ALTER TABLE M消費税 ALTER COLUMN TaxInpSeq int not null");
                    // Each statement is its own call, so the later statements are compiled after
                    // the new column already exists.
                    for (int i = 0; i < sqlCommands.Count; i++) {
                        ManipulationOfDB.executeUpdateQuery(sqlCommands[i] , con , txn);
                    }

                }
            }
            catch (Exception e) {
                MessageDialog.ShowError($"alter_11_0_27_M消費税{Environment.NewLine}" + e.Message);

            }
        }
        private static void alter_11_0_28_TaxInpSELECT(SqlConnection con , SqlTransaction txn) {
            var strSql = string.Empty;
            strSql  = generateDDLPrefix("TaxInpSELECT") + " PROCEDURE [dbo].[TaxInpSELECT] " + Environment.NewLine;
            strSql  += "    @Year smallint  " + Environment.NewLine;
            strSql  += "AS " + Environment.NewLine;
            strSql  += "    SET NOCOUNT ON " + Environment.NewLine;
            strSql  += "SELECT [ID]" + Environment.NewLine;
            strSql  += "    ,[課税]" + Environment.NewLine;
            strSql  += "    ,[一括]" + Environment.NewLine;
            strSql  += "    ,[一括名称]" + Environment.NewLine;
            strSql  += "    ,[一括略称]" + Environment.NewLine;
            strSql  += "    ,[個別]" + Environment.NewLine;
            strSql  += "    ,[個別名称]" + Environment.NewLine;
            strSql  += "    ,[個別略称]" + Environment.NewLine;
            // Lines starting with -- are comments inside the procedure body, so these columns are
            // not returned.
            strSql  += "--,[簡易]" + Environment.NewLine;
            strSql  += "--,[簡易名称]" + Environment.NewLine;
            strSql  += "--,[簡易略称]" + Environment.NewLine;
            strSql  += "    ,[TaxRate]" + Environment.NewLine;
            strSql  += "--,[MatchID]" + Environment.NewLine;
            strSql  += "    ,[IsInvoice]" + Environment.NewLine;
            strSql  += "    ,[TaxInpSeq]" + Environment.NewLine;
            strSql  += "    ,決算金額" + Environment.NewLine;
            strSql  += "    ,訂正後金額" + Environment.NewLine;
            strSql  += "    ,税抜金額" + Environment.NewLine;
            strSql  += "    ,税込金額" + Environment.NewLine;
            strSql  += "FROM [M消費税] m" + Environment.NewLine;
            // The @Year condition sits in the ON clause, so entries with no figures for that year
            // still appear, with 決算金額, 訂正後金額, 税抜金額 and 税込金額 as NULL. Moving the condition to WHERE
            // would drop those entries.
            strSql  += "LEFT OUTER JOIN T消費税決算数字 t ON m.ID = t.消費税ID" + Environment.NewLine;
            strSql  += "    AND t.[Year] = @Year" + Environment.NewLine;
            // Keeps rows whose TaxInpSeq is 0 or more, so a negative value hides an entry. After
            // the M消費税 step every existing row starts at 0. An entry must also have 一括 or 個別 set
            // to 1.
            strSql  += "WHERE (-1 < [TaxInpSeq])" + Environment.NewLine;
            strSql  += "    AND ([一括] = 1 OR [個別] = 1)" + Environment.NewLine;
            // ID breaks ties, so while all TaxInpSeq values are 0 the rows come back in ID order.
            // For example, ID 5 with sequence 0 is listed before ID 2 with sequence 1.
            strSql  += "ORDER BY [TaxInpSeq], ID" + Environment.NewLine;

            ManipulationOfDB.executeUpdateQuery(strSql , con , txn);
        }
    }
}
