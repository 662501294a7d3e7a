/*
 * Exports a database to a .bacpac file by running an external command-line tool, then moves that
 * file to the requested backup path. Exec builds an Export command line with each value wrapped by
 * QuoteArgument. It runs the tool with no window and waits for it to finish. A non-zero exit code
 * shows an error dialog and returns false. On success it replaces any existing file at savePath
 * with workPath\data.bacpac. Any exception is shown to the user as a message and turns into false.
 */
using System;
using System.Diagnostics;
using System.IO;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    public static class BackUpDataBaseAzureDataBase
    {
        /// <summary>
        /// バックアップ実行
        /// </summary>
        /// <param name="savePath">バックアップ先パス</param>
        /// <returns></returns>
        public static bool Exec(string savePath, String sqlpackagePath, string serverName, string databaseName, string userId, string password, string workPath)
        {
            try
            {
                string path = System.Windows.Forms.Application.StartupPath;
                var arguments = string.Empty;

                // The tool writes its output to the fixed name data.bacpac under workPath, and the
                // move step below relies on that name.
                arguments = string.Format("/a:Export" +
                " /ssn:{0}" +
                " /sdn:{1}" +
                " /su:{2}" +
                " /sp:{3}" +
                " /tf:{4}"
                , QuoteArgument(serverName)
                , QuoteArgument(databaseName)
                , QuoteArgument(userId)
                , QuoteArgument(password)
                , QuoteArgument(workPath + "\\data.bacpac"));

                using (var process = Process.Start(new ProcessStartInfo()
                {
                    WorkingDirectory = path,
                    FileName = sqlpackagePath,
                    Arguments = arguments,
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    Verb = "RunAs"
                }))
                {
                    // The process must exit before the move, because the export file is complete
                    // only when the tool has finished.
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        MessageDialog.ShowError("バックアップに失敗しました。");
                        return false;
                    }
                }


                // File.Move throws if the destination already exists, so an older backup at
                // savePath is deleted first.
                if (File.Exists(savePath))
                {
                    File.Delete(savePath);
                }

                File.Move(workPath + "\\data.bacpac", savePath);
                return true;
            }
            catch (Exception e)
            {
                MessageDialog.ShowError(e.Message);
                return false;

            }

        }

        /// <summary>
        /// コマンドライン引数として引用符で囲みます
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Wraps the value in double quotes and puts a backslash before each embedded quote, so
            // a"b becomes "a\"b". A null value becomes "".
            return "\"" + (value ?? string.Empty).Replace("\"", "\\\"") + "\"";
        }
    }
}
