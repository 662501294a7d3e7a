/*
 * Runs a SQL Server BACKUP DATABASE and puts the resulting file at a path the caller chooses.
 * DbBackup picks where the server writes the file. If the configured server name, without the
 * instance part, equals this machine's name, the server writes straight to the target. Otherwise
 * it writes into the PublicFolder setting, and DbBackup then copies the file to the target and
 * deletes the shared copy. BackUp runs the parameterised command on a new connection, shows any
 * failure through MessageDialog and returns false instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DBOperation
{
    /// <summary>
    /// バックして復元
    /// </summary>
    public static class BackUpDatabase
    {
        /// <summary>
        /// データベースバックアップを行います。
        /// </summary>
        /// <param name="sTargetFilePath">データベースバックアップ出力ファイルのパス</param>
        /// <returns>処理が成功したかどうか</returns>
        public static bool DbBackup(string sTargetFilePath, string databaseName)
        {
            // 経理DB の ファイル名を含まないパス
            string strBackupPath = "";

            // システムDB が配置されている共有フォルダ指定か?
            if (Configuration.getServerNameExceptInstance() == Environment.MachineName)
            {   // ローカルPCの経理DB を バックアップ
                // The BACKUP path is opened by the SQL Server service, so the caller's target can
                // be used directly only when that service runs on this machine.
                strBackupPath = sTargetFilePath;
            }
            else
            {
                if (string.IsNullOrEmpty(Properties.Settings.Default.PublicFolder))
                {
                    string strError = "共有フォルダが指定されていません。" + Environment.NewLine
                                    + "(WELSAVO.INI の [Server][PublicFolder] に 共有フォルダを設定してください)";
                    MessageDialog.ShowError(strError);
                    return false;
                }
                // サーバーは共有フォルダに書き出す
                strBackupPath = Properties.Settings.Default.PublicFolder + FncZ.ExtractFileName(sTargetFilePath);
            }

            // データベースのバックアップを行う。
            if (BackUp(databaseName, strBackupPath, false) == false)
            {
                // BackUp has already shown the failure to the user, so the caller only gets false
                // here.
                return false;
            }

            // システムDB が配置されている共有フォルダが ローカルPCの場合チェックしない
            if (Configuration.getServerNameExceptInstance() == Environment.MachineName)
            {
                return true;
            }

            // バックアップファイルを 指定したフォルダに移動
            string strSourceFilePath1 = "";

            strSourceFilePath1 = Properties.Settings.Default.PublicFolder + (FncZ.ExtractFileName(strBackupPath));

            // Overwrite is true, so a file already at the target is replaced; if the copy fails,
            // the shared-folder file is left where it is.
            if (FncZ.FileCopy(strSourceFilePath1, sTargetFilePath, true) == false)
            {
                return false;
            }

            // 共通フォルダのバックアップファイルを削除
            FncZ.FileDelete(strBackupPath);
            // strBackupPath and strSourceFilePath1 are built from the same folder and file name,
            // so both deletes point at the shared-folder copy.
            FncZ.FileDelete(strSourceFilePath1);
            return true;
        }

        /// <summary>
        /// バックアップを行います。
        /// </summary>
        /// <returns>処理が成功したかどうか</returns>

        public static bool BackUp(string databaseName, string strBackUpPath, bool isShowFinMsg)
        {
            bool bln = true;
            SqlConnection cn = null;
            SqlCommand cm = null;

            // BACKUP時はサーバー側で実施
            try
            {
                cn = new SqlConnection(Configuration.GetConnectionString());
                cm = new SqlCommand();

                cn.Open();

                string strQuery;
                // WITH INIT overwrites any backup sets already in the file instead of appending,
                // so each run leaves one backup in it.
                strQuery = "BACKUP DATABASE @DatabaseName TO DISK = @BackUpPath WITH INIT ";

                cm.CommandText = strQuery;
                cm.Parameters.AddWithValue("@DatabaseName", databaseName);
                cm.Parameters.AddWithValue("@BackUpPath", strBackUpPath);
                cm.Connection = cn;
                // The timeout is in seconds; a backup that runs longer makes ExecuteNonQuery
                // throw, and that is reported as a failure.
                cm.CommandTimeout = 60;
                cm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                bln = false;
                MessageDialog.ShowError(ex.Message);
            }
            finally
            {
                if (cn != null) cn.Close();
                if (cm != null) cm.Dispose();
                if (cn != null) cn.Dispose();
            }

            // The completion message appears only when the caller asked for it and the backup
            // succeeded; errors are already shown from the catch block.
            if (isShowFinMsg && bln)
            {
                MessageDialog.ShowInformation("バックアップを正常に終了しました。");
            }

            return bln;
        }
    }
}
