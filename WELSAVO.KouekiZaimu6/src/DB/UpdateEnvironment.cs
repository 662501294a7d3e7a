/*
 * Brings the database up to date by applying a fixed sequence of numbered updates, then
 * regenerates the settings XML and prepares the FILE folder under the startup path. Each
 * updateVER_x method collects its schema or data actions into a list and passes them to updateVER.
 * updateVER first checks update_log for the version string. If the version is missing, it runs
 * every action and writes the log row on one connection inside one transaction. The update_log
 * table is the only state shared between runs, so a committed version is skipped on every later
 * start and a rolled-back one is tried again.
 */
using WELSAVO.KouekiZaimu6.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        // バージョン
        private const string VER_11_0_3 = "11.0.3";
        /// <summary>
        /// Each constant is the exact string written to and looked up in update_log.version.
        /// Changing a value that has already been committed makes isAlreadyUpdatedVersion miss the
        /// old row, so that version would run again.
        /// </summary>
        private const string VER_11_0_4 = "11.0.4";
        private const string VER_11_0_5 = "11.0.5";
        private const string VER_11_0_6 = "11.0.6";
        private const string VER_11_0_7 = "11.0.7";
        private const string VER_11_0_8 = "11.0.8";
        private const string VER_11_0_9 = "11.0.9";
        private const string VER_11_0_10 = "11.0.10";
        private const string VER_11_0_11 = "11.0.11";
        private const string VER_11_0_12 = "11.0.12";
        private const string VER_11_0_13 = "11.0.13";
        private const string VER_11_0_14 = "11.0.14";
        private const string VER_11_0_15 = "11.0.15";
        private const string VER_11_0_16 = "11.0.16";
        private const string VER_11_0_17 = "11.0.17";
        private const string VER_11_0_18 = "11.0.18";
        private const string VER_11_0_19 = "11.0.19";
        private const string VER_11_0_20 = "11.0.20";
        private const string VER_11_0_21 = "11.0.21";
        private const string VER_11_0_22 = "11.0.22";
        private const string VER_11_0_23 = "11.0.23";
        private const string VER_11_0_24 = "11.0.24";
        private const string VER_11_0_25 = "11.0.25";
        private const string VER_11_0_26 = "11.0.26";
        private const string VER_11_0_27 = "11.0.27";
        private const string VER_11_0_28 = "11.0.28";
        private const string VER_11_0_29 = "11.0.29";
        private const string VER_11_0_30 = "11.0.30";
        private const string VER_11_0_31 = "11.0.31";
        private const string VER_11_0_32 = "11.0.32";
        private const string VER_11_0_33 = "11.0.33";
        private const string VER_11_0_34 = "11.0.34";
        private const string VER_11_0_35 = "11.0.35";
        private const string VER_11_0_36 = "11.0.36";
        private const string VER_11_0_37 = "11.0.37";
        private const string VER_11_0_40 = "11.0.40";
        private const string VER_11_0_41 = "11.0.41";
        private const string VER_11_0_42 = "11.0.42";
        private const string VER_11_0_43 = "11.0.43";
        private const string VER_11_0_44 = "11.0.44";
        private const string VER_11_0_47 = "11.0.47";
        private const string VER_11_0_48 = "11.0.48";
        private const string VER_11_0_49 = "11.0.49";
        private const string VER_11_0_50 = "11.0.50";
        private const string VER_11_0_51 = "11.0.51";
        private const string VER_11_0_52 = "11.0.52";
        private const string VER_11_0_53 = "11.0.53";
        private const string VER_11_0_54 = "11.0.54";
        private const string VER_11_0_55 = "11.0.55";
        private const string VER_11_0_56 = "11.0.56";
        private const string VER_11_0_57 = "11.0.57";
        private const string VER_11_0_58 = "11.0.58";
        private const string VER_11_0_59 = "11.0.59";
        private const string VER_11_0_60 = "11.0.60";
        private const string VER_11_0_61 = "11.0.61";
        private const string VER_11_0_62 = "11.0.62";
        private const string VER_11_0_63 = "11.0.63";
        private const string VER_11_0_64 = "11.0.64";
        private const string VER_11_0_65 = "11.0.65";
        private const string VER_11_0_66 = "11.0.66";
        private const string VER_11_0_67 = "11.0.67";
        private const string VER_11_0_68 = "11.0.68";
        private const string VER_11_0_69 = "11.0.69";
        private const string VER_11_0_70 = "11.0.70";
        private const string VER_11_0_71 = "11.0.71";
        private const string VER_11_0_72 = "11.0.72";
        private const string VER_11_0_73 = "11.0.73";
        private const string VER_11_0_74 = "11.0.74";
        private const string VER_11_0_75 = "11.0.75";
        private const string VER_11_0_76 = "11.0.76";
        private const string VER_11_0_77 = "11.0.77";
        private const string VER_11_0_78 = "11.0.78";
        private const string VER_11_0_79 = "11.0.79";
        private const string VER_11_0_80 = "11.0.80";
        private const string VER_11_0_81 = "11.0.81";
        private const string VER_11_0_82 = "11.0.82";
        private const string VER_11_0_83 = "11.0.83";
        private const string VER_11_0_84 = "11.0.84";
        private const string VER_11_0_85 = "11.0.85";
        private const string VER_11_0_86 = "11.0.86";
        private const string VER_11_0_87 = "11.0.87";
        private const string VER_11_0_88 = "11.0.88";
        private const string VER_11_0_89 = "11.0.89";
        private const string VER_11_0_90 = "11.0.90";
        private const string VER_11_0_91 = "11.0.91";
        private const string VER_11_0_92 = "11.0.92";
        private const string VER_11_0_93 = "11.0.93";
        private const string VER_11_0_94 = "11.0.94";
        private const string VER_11_0_95 = "11.0.95";
        private const string VER_11_0_96 = "11.0.96";
        private const string VER_11_0_97 = "11.0.97";
        private const string VER_11_0_98 = "11.0.98";
        private const string VER_11_0_99 = "11.0.99";
        private const string VER_11_0_100 = "11.0.100";
        private const string VER_11_0_101 = "11.0.101";
        private const string VER_11_0_103 = "11.0.103";
        private const string VER_11_0_104 = "11.0.104";
        private const string VER_11_0_105 = "11.0.105";
        private const string VER_11_0_106 = "11.0.106";
        private const string VER_11_0_107 = "11.0.107";
        private const string VER_11_0_108 = "11.0.108";
        private const string VER_11_0_109 = "11.0.109";
        private const string VER_11_0_110 = "11.0.110";
        private const string VER_11_0_112 = "11.0.112";
        private const string VER_11_0_113 = "11.0.113";
        private const string VER_11_0_114 = "11.0.114";


        /// <summary>
        /// Calls every version method in ascending order, then regenerates the settings XML, then
        /// prepares the FILE folder. Errors raised inside a version's actions are caught in
        /// updateVER, so one failed version does not stop the later calls or the XML step. An error
        /// before its transaction starts, such as in the update_log lookup or while opening the
        /// connection, is not caught there.
        /// </summary>
        public static void Update()
        {
            // Order matters because later updates may alter objects that earlier ones create. A
            // new version method must be added here after the last call, or it never runs.
            updateVER_11_0_3();
            updateVER_11_0_4();
            updateVER_11_0_5();
            updateVER_11_0_6();
            updateVER_11_0_7();
            updateVER_11_0_8();
            updateVER_11_0_9();
            updateVER_11_0_10();
            updateVER_11_0_11();
            updateVER_11_0_12();
            updateVER_11_0_13();
            updateVER_11_0_14();
            updateVER_11_0_15();
            updateVER_11_0_16();
            updateVER_11_0_17();
            updateVER_11_0_18();
            updateVER_11_0_19();
            updateVER_11_0_20();
            updateVER_11_0_21();
            updateVER_11_0_22();
            updateVER_11_0_23();
            updateVER_11_0_24();
            updateVER_11_0_25();
            updateVER_11_0_26();
            updateVER_11_0_27();
            updateVER_11_0_28();
            updateVER_11_0_29();
            updateVER_11_0_30();
            updateVER_11_0_31();
            updateVER_11_0_32();
            updateVER_11_0_33();
            updateVER_11_0_34();
            updateVER_11_0_35();
            updateVER_11_0_36();
            updateVER_11_0_37();
            updateVER_11_0_40();
            updateVER_11_0_41();
            updateVER_11_0_42();
            updateVER_11_0_43();
            updateVER_11_0_44();
            updateVER_11_0_47();
            updateVER_11_0_48();
            updateVER_11_0_49();
            updateVER_11_0_50();
            updateVER_11_0_51();
            updateVER_11_0_52();
            updateVER_11_0_53();
            updateVER_11_0_54();
            updateVER_11_0_55();
            updateVER_11_0_56();
            updateVER_11_0_57();
            updateVER_11_0_58();
            updateVER_11_0_59();
            updateVER_11_0_60();
            updateVER_11_0_61();
            updateVER_11_0_62();
            updateVER_11_0_63();
            updateVER_11_0_64();
            updateVER_11_0_65();
            updateVER_11_0_66();
            updateVER_11_0_67();
            updateVER_11_0_68();
            updateVER_11_0_69();
            updateVER_11_0_70();
            updateVER_11_0_71();
            updateVER_11_0_72();
            updateVER_11_0_73();
            updateVER_11_0_74();
            updateVER_11_0_76();
            updateVER_11_0_78();
            updateVER_11_0_79();
            updateVER_11_0_80();
            updateVER_11_0_85();
            updateVER_11_0_86();
            updateVER_11_0_87();
            updateVER_11_0_88();
            updateVER_11_0_89();
            updateVER_11_0_90();
            updateVER_11_0_91();
            updateVER_11_0_92();
            updateVER_11_0_93();
            updateVER_11_0_94();
            updateVER_11_0_95();
            updateVER_11_0_96();
            updateVER_11_0_97();
            updateVER_11_0_98();
            updateVER_11_0_99();
            updateVER_11_0_100();
            updateVER_11_0_101();
            updateVER_11_0_103();
            updateVER_11_0_104();
            updateVER_11_0_105();
            updateVER_11_0_106();
            updateVER_11_0_107();
            updateVER_11_0_108();
            updateVER_11_0_109();
            updateVER_11_0_110();
            updateVER_11_0_112();
            updateVER_11_0_113();
            // This is the last version applied. Only after all version calls return do the
            // settings XML and folder steps below run.
            updateVER_11_0_114();

            // 環境設定XMLファイル生成
            GenerateUpdateXML.Generate();
            // FILEを空にする
            EmptyFileFolder();
        }

        /// <summary>
        /// FILEを空にする
        /// </summary>
        private static void EmptyFileFolder()
        {
            // Any exception from the existence check, the enumeration or the folder creation is
            // shown to the user and not rethrown, so Update still returns normally.
            try
            {
                // The folder path is always built as StartupPath plus "\FILE". If it exists, its
                // files are deleted; if not, it is created, so the folder exists afterward unless
                // creation throws.
                if (Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\FILE"))
                {
                    // Any() stops after the first entry, so an empty folder skips the
                    // DirectoryInfo and file walk entirely.
                    if (Directory.EnumerateFileSystemEntries(System.Windows.Forms.Application.StartupPath + @"\FILE").Any())
                    {
                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath + @"\FILE");
                        // ファイルのフルパス一覧を取得
                        foreach (System.IO.FileInfo file in di.EnumerateFiles("*", System.IO.SearchOption.AllDirectories))
                        {
                            // AllDirectories makes the walk recurse, but only files are deleted.
                            // For example, FILE\a.txt and FILE\sub\b.txt are both removed while
                            // the FILE\sub directory itself stays.
                            FileDelete(file.FullName);
                        }
                    }
                }
                else
                {
                    // Runs only when FILE is absent. CreateDirectory creates any missing parent
                    // folders as well.
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\FILE");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; no stack trace or path is added.
                MessageDialog.ShowError(ex.Message);
            }

        }

        /// <summary>
        /// ファイルを削除
        /// </summary>
        /// <param name="Filepass">ファイルパス</param>
        private static void FileDelete(string Filepass)
        {
            // Each file is deleted in its own try, so a file that cannot be deleted (for example,
            // one that is locked) is left in place silently and the loop in EmptyFileFolder
            // continues with the next file.
            try
            {
                // ファイルを削除
                File.Delete(Filepass);

            }
            catch (Exception)
            {

            }
        }

        #region 汎用処理

        /// <summary>
        /// 適用済みバージョンかどうか確認する。
        /// </summary>
        private static bool isAlreadyUpdatedVersion(string strVer)
        {
            // The lookup runs through ManipulationOfDB.DCount outside any update transaction,
            // before updateVER opens its own connection. So it only sees versions that are already
            // committed.
            var isVersionExists = false;
            // Any count above zero counts as applied, so a version logged twice is treated the
            // same as one logged once. The version string is placed directly inside the quoted SQL
            // literal.
            if (ManipulationOfDB.DCount($"SELECT version FROM update_log WHERE version='{strVer}'") > 0)
            {
                isVersionExists = true;
            }

            return isVersionExists;
        }

        /// <summary>
        /// バージョンアップログテーブルにデータを追加する。
        /// </summary>
        private static void insertVerUpdate_Log(string strVer)
        {
            // This overload runs without a caller's connection or transaction, so its row is not
            // tied to any batch of update actions.
            ManipulationOfDB.executeUpdateQuery($"INSERT update_log (version) VALUES ('{strVer}')");
        }
        private static void insertVerUpdate_Log(string strVer, SqlConnection con, SqlTransaction txn)
        {
            // This overload is given the caller's connection and transaction. The log row
            // therefore commits or rolls back together with that version's actions, which is what
            // keeps update_log consistent with the schema.
            ManipulationOfDB.executeUpdateQuery($"INSERT update_log (version) VALUES ('{strVer}')", con, txn);
        }

        /// <summary>
        /// DDL文用のプレフィクスを生成します 
        /// 未適用のオブジェクト名なら{@link Create}、適用済みならば{@link Alter}をで生成する。
        /// </summary>
        private static string generateDDLPrefix(string objectName)
        {
            // Returns the keyword with a trailing space so the caller can concatenate the rest of
            // the statement directly. For example, "ALTER " + "PROCEDURE usp_x AS ..." becomes a
            // valid statement. The same script then works both on a database that lacks the object
            // and on one that has it.
            string result = string.Empty;

            // The choice depends only on whether object_id finds the name. A name that exists as a
            // different kind of object still yields "ALTER ".
            if (!existsDataBaseObject(objectName))
            {
                result = "CREATE ";
            }
            else
            {
                result = "ALTER ";
            }
            return result;
        }

        /// <summary>
        /// テーブル名よりオブジェクトが存在するか確認する。<br />
        /// object_id='object_name'
        /// </summary>
        private static bool existsDataBaseObject(string objectName)
        {
            var doesExists = false;
            // SQL Server's object_id returns NULL when no object with that name is visible, so the
            // scalar comes back as DBNull. A null result from executeScalar is also treated as
            // "not found".
            var exec = ManipulationOfDB.executeScalar($"SELECT object_id('{objectName}')");
            // The DBNull test comes first, but both outcomes lead to false, so the order of the
            // two checks does not change the result.
            if (exec is DBNull || exec == null)
            {
                doesExists = false;
            }
            else
            {
                doesExists = true;
            }
            return doesExists;
        }

        /// <summary>
        /// カラムが存在するか確認する。
        /// </summary>
        private static bool existsColumn(string tableName, string columnName)
        {
            bool doesExists = false;
            // Joins syscolumns to sysobjects on id and keeps only type 'U', so only user tables
            // count; a view with the same column name is not reported. The query returns the first
            // matching column name, or nothing when there is no match.
            var exec = ManipulationOfDB.executeScalar(
                  "SELECT c.name "
                + "  FROM syscolumns c, sysobjects o"
                + " WHERE c.id=o.id"
                + "   AND o.type='U'"
                + $"   AND o.name='{tableName}' and c.name='{columnName}'");
            // No row gives null and a NULL value gives DBNull; both mean the column is absent. Any
            // returned name means it exists.
            if (exec is DBNull || exec == null)
            {
                doesExists = false;
            }
            else
            {
                doesExists = true;
            }

            return doesExists;
        }

        /// <summary>
        /// 未適用のバージョンであれば更新を適用する。
        /// </summary>
        private static void updateVER(string strVER, List<Action<SqlConnection, SqlTransaction>> lsActAlter)
        {
            // The applied check runs before any connection is opened. An already logged version
            // therefore costs one count query and nothing else.
            if (!isAlreadyUpdatedVersion(strVER))
            {
                using (SqlConnection con = new SqlConnection(Configuration.GetConnectionString()))
                {
                    con.Open();
                    // The transaction name is "Transaction_" plus the version, for example
                    // "Transaction_11.0.3". The transaction stays open from here until Commit or
                    // Rollback.
                    SqlTransaction txn = con.BeginTransaction("Transaction_" + strVER);
                    try
                    {
                        // Actions run in list order, and every one receives the same connection
                        // and transaction. Each command an action issues must be enlisted in txn,
                        // because SqlClient rejects commands on a connection that has a pending
                        // local transaction unless they carry it.
                        foreach (var item in lsActAlter)
                        {
                            item(con, txn);
                        }
                        // The log row is written only after every action has succeeded, and it
                        // goes inside the same transaction. A version therefore appears in
                        // update_log only when all of its changes commit.
                        insertVerUpdate_Log(strVER, con, txn);
                        txn.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The message is shown before the rollback. After the rollback nothing
                        // from this version remains and no log row exists, so the whole version is
                        // tried again on the next start.
                        MessageDialog.ShowError(ex.Message);
                        txn.Rollback();
                    }
                }
            }
        }

        /// <summary>
        /// 未適用のバージョンであれば更新を適用する。
        /// </summary>
        private static void updateVER(string strVER, List<Action<SqlConnection, SqlTransaction>> lsActAlter, string dbName)
        {

            // Follows the same steps as the two-argument overload: check update_log, run the
            // actions in one named transaction, log, commit, or show the error and roll back.
            if (!isAlreadyUpdatedVersion(strVER))
            {
                using (SqlConnection con = new SqlConnection(Configuration.GetConnectionString()))
                {
                    con.Open();
                    SqlTransaction txn = con.BeginTransaction("Transaction_" + strVER);
                    try
                    {
                        foreach (var item in lsActAlter)
                        {
                            item(con, txn);
                        }
                        insertVerUpdate_Log(strVER, con, txn);
                        txn.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError(ex.Message);
                        // As in the other overload, the rollback also removes the log row written
                        // at the end of the try.
                        txn.Rollback();
                    }
                }
            }
        }
        #endregion 汎用処理

        #region 動的更新

        /// <summary>
        /// 11.0.3 サーバー更新
        /// </summary>
        private static void updateVER_11_0_3()
        {
            // Every version method follows this pattern. The order of Add calls is the execution
            // order inside the single transaction, and passing an empty list would still write the
            // version to update_log.
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_3_usp_SlipSearch);
            lsActAlter.Add(alter_11_0_3_JournalFileAllListSELECTByPrintConditionInfo);

            // The version constant is passed here, and updateVER both looks it up and logs it.
            updateVER(VER_11_0_3, lsActAlter);
        }

        /// <summary>
        /// 11.0.4 サーバー更新
        /// </summary>
        private static void updateVER_11_0_4()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_4_usp_MonthlyHojyo);
            lsActAlter.Add(alter_11_0_4_JournalFileAllListSELECTByPrintConditionInfo);

            updateVER(VER_11_0_4, lsActAlter);
        }

        /// <summary>
        /// 11.0.5 サーバー更新
        /// </summary>
        private static void updateVER_11_0_5()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_5_QTaxCalcBase);

            updateVER(VER_11_0_5, lsActAlter);
        }

        /// <summary>
        /// 11.0.6 サーバー更新
        /// </summary>
        private static void updateVER_11_0_6()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_6_usp_SlipHeadSelect);
            lsActAlter.Add(alter_11_0_6_usp_SlipHeadSelectByYear);

            updateVER(VER_11_0_6, lsActAlter);
        }

        /// <summary>
        /// 11.0.7 サーバー更新
        /// </summary>
        private static void updateVER_11_0_7()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_7_tr_J仕訳HeadUpdate);

            updateVER(VER_11_0_7, lsActAlter);
        }

        /// <summary>
        /// 11.0.8 サーバー更新
        /// </summary>
        private static void updateVER_11_0_8()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_8_B補助予算);

            updateVER(VER_11_0_8, lsActAlter);
        }

        /// <summary>
        /// 11.0.9 サーバー更新
        /// </summary>
        private static void updateVER_11_0_9()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            // Both actions commit together or not at all. If the second one fails, the first one's
            // changes are rolled back as well.
            lsActAlter.Add(create_11_0_9_tr_M事業区分Delete);
            lsActAlter.Add(create_11_0_9_tr_M科目Delete);

            updateVER(VER_11_0_9, lsActAlter);
        }

        /// <summary>
        /// 11.0.10 サーバー更新
        /// </summary>
        private static void updateVER_11_0_10()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_10_usp_AllOnRecalcFlg);

            updateVER(VER_11_0_10, lsActAlter);
        }

        /// <summary>
        /// 11.0.11 サーバー更新
        /// </summary>
        private static void updateVER_11_0_11()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_11_usp_SettlementBreakdown);

            updateVER(VER_11_0_11, lsActAlter);
        }

        /// <summary>
        /// 11.0.12 サーバー更新
        /// </summary>
        private static void updateVER_11_0_12()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_12_usp_BudgetBreakdown);

            updateVER(VER_11_0_12, lsActAlter);
        }

        /// <summary>
        /// 11.0.13 サーバー更新
        /// </summary>
        private static void updateVER_11_0_13()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_13_usp_MotoChoAData);

            updateVER(VER_11_0_13, lsActAlter);
        }

        /// <summary>
        /// 11.0.14 サーバー更新
        /// </summary>
        private static void updateVER_11_0_14()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_14_J仕訳HeadHistory);

            updateVER(VER_11_0_14, lsActAlter);
        }

        /// <summary>
        /// 11.0.15 サーバー更新
        /// </summary>
        private static void updateVER_11_0_15()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_15_tr_M事業区分別科目);

            updateVER(VER_11_0_15, lsActAlter);
        }

        /// <summary>
        /// 11.0.16 サーバー更新
        /// </summary>
        private static void updateVER_11_0_16()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(update_11_0_16_M科目);

            updateVER(VER_11_0_16, lsActAlter);
        }

        /// <summary>
        /// 11.0.17 サーバー更新
        /// </summary>
        private static void updateVER_11_0_17()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            // All five actions share one transaction. A failure in any of them undoes the earlier
            // ones and leaves 11.0.17 unlogged, so all five run again on the next start.
            lsActAlter.Add(alter_11_0_17_B事業区分予算管理);
            lsActAlter.Add(alter_11_0_17_B事業区分予算明細);
            lsActAlter.Add(alter_11_0_17_B補助予算);
            lsActAlter.Add(alter_11_0_17_LoginLog);
            lsActAlter.Add(alter_11_0_17_P印刷);

            updateVER(VER_11_0_17, lsActAlter);
        }

        /// <summary>
        /// 11.0.18 サーバー更新
        /// </summary>
        private static void updateVER_11_0_18()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_18_tr_B事業区分予算管理);

            updateVER(VER_11_0_18, lsActAlter);
        }

        /// <summary>
        /// 11.0.19 サーバー更新
        /// </summary>
        private static void updateVER_11_0_19()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_19_tr_B事業区分予算明細);

            updateVER(VER_11_0_19, lsActAlter);
        }

        /// <summary>
        /// 11.0.20 サーバー更新
        /// </summary>
        private static void updateVER_11_0_20()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(create_11_0_20_tr_B補助予算);

            updateVER(VER_11_0_20, lsActAlter);
        }

        /// <summary>
        /// 11.0.21 サーバー更新
        /// </summary>
        private static void updateVER_11_0_21()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(create_11_0_21_tr_KBeforeBalanceKUpdate);

            updateVER(VER_11_0_21, lsActAlter);
        }

        /// <summary>
        /// 11.0.22 サーバー更新
        /// </summary>
        private static void updateVER_11_0_22()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(create_11_0_22_tr_KBeforeBalanceSUpdate);

            updateVER(VER_11_0_22, lsActAlter);
        }

        /// <summary>
        /// 11.0.23 サーバー更新
        /// </summary>
        private static void updateVER_11_0_23()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(create_11_0_23_tr_KStartBalanceHojyoKUpdate);

            updateVER(VER_11_0_23, lsActAlter);
        }

        /// <summary>
        /// 11.0.24 サーバー更新
        /// </summary>
        private static void updateVER_11_0_24()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(create_11_0_24_tr_KStartBalanceHojyoSUpdate);

            updateVER(VER_11_0_24, lsActAlter);
        }

        /// <summary>
        /// 11.0.25 サーバー更新
        /// </summary>
        private static void updateVER_11_0_25()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_25_tr_P印刷);

            updateVER(VER_11_0_25, lsActAlter);
        }

        /// <summary>
        /// 11.0.26 サーバー更新
        /// </summary>
        private static void updateVER_11_0_26()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            // One action per version means this change is logged, and therefore skipped later,
            // independently of its neighbours.
            lsActAlter.Add(alter_11_0_26_M法人設定);

            updateVER(VER_11_0_26, lsActAlter);
        }

        /// <summary>
        /// 11.0.27 サーバー更新
        /// </summary>
        private static void updateVER_11_0_27()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_27_M消費税);

            updateVER(VER_11_0_27, lsActAlter);
        }

        /// <summary>
        /// 11.0.28 サーバー更新
        /// </summary>
        private static void updateVER_11_0_28()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_28_TaxInpSELECT);

            updateVER(VER_11_0_28, lsActAlter);
        }

        /// <summary>
        /// 11.0.29 サーバー更新
        /// </summary>
        private static void updateVER_11_0_29()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            // As with every action here, this runs inside the version's transaction, and a failure
            // undoes it and leaves 11.0.29 unlogged.
            lsActAlter.Add(update_11_0_29_M消費税);

            updateVER(VER_11_0_29, lsActAlter);
        }

        /// <summary>
        /// 11.0.30 サーバー更新
        /// </summary>
        private static void updateVER_11_0_30()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_30_M法人設定);

            updateVER(VER_11_0_30, lsActAlter);
        }

        /// <summary>
        /// 11.0.31 サーバー更新
        /// </summary>
        private static void updateVER_11_0_31()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            lsActAlter.Add(alter_11_0_31_usp_Addup);

            updateVER(VER_11_0_31, lsActAlter);
        }

        /// <summary>
        /// 11.0.32 サーバー更新
        /// </summary>
        private static void updateVER_11_0_32()
        {
            List<Action<SqlConnection, SqlTransaction>> lsActAlter = new List<Action<SqlConnection, SqlTransaction>>();
            // These three actions run in this order within one transaction, so they are applied or
            // rolled back as a unit.
            lsActAlter.Add(create_11_0_32_usp_KamokuInputSelectByKamokuFirstChar_Group);
            lsActAlter.Add(create_11_0_32_usp_KamokuInputSelectByKamokuFirstChar_Seg);
            lsActAlter.Add(create_11_0_32_usp_KamokuInputSelectByKamokuFirstChar_Seg16Year);

            // updateVER skips this whole list once 11.0.32 is present in update_log, so adding an
            // action to an already released version would not reach databases that have already
            // applied it.
            updateVER(VER_11_0_32, lsActAlter);
        }

        #endregion 動的更新
    }
}
