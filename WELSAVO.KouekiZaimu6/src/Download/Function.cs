/*
 * Static helpers for fetching and installing files. They build a work path in an "Update" folder
 * under the startup directory, read file times, resolve paths against the startup directory, and
 * copy files, showing any error in a dialog. They also run shell commands or executables and
 * unpack .gz files in place. The methods share no state, and none of them calls another.
 */
using System;
using System.IO;

namespace WELSAVO.KouekiZaimu6.Download
{
    /// <summary>
    /// 補助機能クラス
    /// </summary>
    public static class Function
    {
        /// <summary>作業用一時保存ディレクトリ</summary>
        private const string TEMP_SAVE_DIR = "Update";

        /// <summary>
        /// ファイルを作業用一時保存ディレクトリに移動し作業ファイル名を作成します
        /// </summary>
        /// <param name="sFilePath">入力ファイル名</param>
        /// <returns>一時保存ディレクトリに移動した作業用ファイル名</returns>
        public static string CreateTemporaryFilePath(string sFilePath)
        {
            // Only the input's file name is kept, so "a\b\x.gz" becomes StartupPath\Update\x.gz;
            // the input file itself is neither read nor moved.
            var sWorkFilePath = Path.Combine(
                System.Windows.Forms.Application.StartupPath,
                TEMP_SAVE_DIR,
                Path.GetFileName(sFilePath));
            // 必要であればディレクトリを作成
            if (!Directory.Exists(Path.GetDirectoryName(sWorkFilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sWorkFilePath));
            }

            return sWorkFilePath;
        }

        /// <summary>
        /// ファイルの最終更新日時を得ます
        /// </summary>
        /// <param name="sFilePath">ファイル名</param>
        /// <returns>ファイルの最終更新日時</returns>
        public static DateTime GetFileLastUpdateTime(string sFilePath)
        {
            if (File.Exists(sFilePath))
            {
                // A missing file yields DateTime.MinValue, so any existing file's time compares as
                // later.
                return File.GetLastWriteTime(sFilePath);
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// フルパスのファイル名を得ます
        /// </summary>
        /// <param name="sFilePath">ファイル名</param>
        /// <returns>フルパスのファイル名</returns>
        public static string GetFullPath(string sFilePath)
        {
            if (Path.IsPathRooted(sFilePath))
            {
                // A rooted path with the volume separator, such as "C:\x", is returned unchanged;
                // a rooted path without it, such as "\x", goes to Path.Combine, which returns the
                // rooted second argument as is.
                if (0 <= sFilePath.IndexOf(Path.VolumeSeparatorChar))
                {
                    return sFilePath;
                }
                return Path.Combine(System.Windows.Forms.Application.StartupPath, sFilePath);
            }
            return Path.Combine(System.Windows.Forms.Application.StartupPath, sFilePath);
        }

        /// <summary>
        /// ファイルをコピーします
        /// </summary>
        /// <param name="sSourcePath">転送元ファイル名</param>
        /// <param name="sDestinationPath">転送先ファイル名</param>
        /// <returns>処理結果</returns>
        public static bool CopyFile(string sSourcePath, string sDestinationPath)
        {
            // 転送先ディレクトリが存在しなければ、エラーとする
            if (!Directory.Exists(Path.GetDirectoryName(sDestinationPath)))
            {
                // A missing destination folder is reported and returns false before any copy is
                // attempted.
                Common.MessageDialog.ShowError("保存先が見つかりません");
                return false;
            }

            try
            {
                // The overwrite flag replaces an existing destination file.
                File.Copy(sSourcePath, sDestinationPath, true);
            }
            catch (Exception ex)
            {
                Common.MessageDialog.ShowError(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// シェルコマンドを実行します
        /// </summary>
        /// <param name="sCommand">シェルコマンド</param>
        public static void ExecuteShellCommand(string sCommand)
        {
            // The command runs through the interpreter named by ComSpec with "/c", so it exits
            // once the command finishes, without a window.
            var psInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = Environment.GetEnvironmentVariable("ComSpec"),
                CreateNoWindow = true,
                Arguments = "/c " + sCommand
            };
            using (var process = System.Diagnostics.Process.Start(psInfo))
            {
                // The caller blocks until the command ends.
                process.WaitForExit();
            }
        }

        /// <summary>
        /// コマンドを実行します
        /// </summary>
        /// <param name="sExecPath">実行ファイルのパス</param>
        public static void ExecuteShellExec(string sExecPath)
        {
            if (File.Exists(sExecPath))
            {
                // The process is started without waiting for it.
                System.Diagnostics.Process.Start(sExecPath);
            }
            else
            {
                Common.MessageDialog.ShowExclamation("実行ファイルが存在しません。");
            }
        }

        /// <summary>
        /// Gzipのファイルを解凍する
        /// </summary>
        /// <param name="sFilePath">ファイル名</param>
        /// <returns>ファイル名</returns>
        public static string UNgzFile(string sFilePath)
        {
            string sZipPath = sFilePath;
            // The extension check ignores case; a non-.gz name returns an empty string, not null.
            if (!sZipPath.ToLower().EndsWith(".gz"))
            {
                return "";
            }

            // 出力はgzファイルの拡張子を抜いた物にする
            String sOutPutPath = sZipPath.Substring(0, sZipPath.Length - 3);
            // Dropping the last three characters strips ".gz", so "data.csv.gz" is written to
            // "data.csv", replacing any existing file.
            int iSize;
            byte[] sBuffer = new byte[1024];
            try
            {
                using (FileStream fs = new FileStream(sZipPath, FileMode.Open, FileAccess.Read))
                {
                    using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(fs, System.IO.Compression.CompressionMode.Decompress))
                    {
                        using (FileStream outFs = new FileStream(sOutPutPath, FileMode.Create))
                        {
                            // Data is copied in 1024-byte chunks until Read returns zero.
                            while ((iSize = zipStream.Read(sBuffer, 0, sBuffer.Length)) > 0)
                            {
                                outFs.Write(sBuffer, 0, iSize);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed unpack deletes the partial output and passes the exception on, leaving
                // the .gz file in place.
                File.Delete(sOutPutPath);
                throw ex;
            }
            // The source .gz is deleted only after a complete unpack.
            File.Delete(sFilePath);

            return sOutPutPath;
        }
    }
}
