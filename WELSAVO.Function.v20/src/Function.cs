/*
 * Collects static helpers for a Windows Forms application: internet and single-instance checks,
 * paths of the running program, launching programs, file, folder and control lookups, running a
 * shell command, and small string tests. The methods share no state and can be called in any
 * order; Shell and Shell_NonWait check the path with IsFile before starting a process. Many of the
 * file and process helpers catch exceptions, show them in an error message box and return false or
 * an empty string, so such a result can mean either a plain no or a failure the user has already
 * seen. Others, such as FileDelete and ExecCommand, let exceptions through. GetFullPath returns
 * rooted paths unchanged, because Path.Combine yields its second argument when that argument is
 * rooted, and joins other paths to the startup folder.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace WELSAVO.Function.v20
{
    /// <summary>
    /// システムファンクションライブラリ
    /// </summary>
    public static class Function
    {
        #region 共通

        /// <summary>インターネット接続状態を取得する</summary>
        /// <param name="lpdwFlags"></param>
        /// <param name="dwReserved"></param>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
        /// <summary>
        /// コンピュータがネットに接続しているかどうかを取得する
        /// </summary>
        /// <returns>接続していれば true、そうでなければ false</returns>
        public static bool IsInterNetConnect()
        {
            int iState;
            // Only the API's return value decides the result; the connection-type flags written to
            // iState are not used.
            if (InternetGetConnectedState(out iState, 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// コンソールアプリケーション、フォームアプリケーションの両方で使用できる起動時パスの取得関数
        /// </summary>
        /// <returns>起動パス</returns>
        public static string AppPath()
        {
            // Gives the folder of the executable without the file name; ExePath gives the full
            // file path including it.
            return Application.StartupPath;
        }

        /// <summary>
        /// コンソールアプリケーション、フォームアプリケーションの両方で使用できる実行中ファイルパスの取得関数
        /// </summary>
        /// <returns>実行中ファイルパス</returns>
        public static string ExePath()
        {
            // Location of the entry assembly, i.e. the full path of the program file that started
            // the process.
            return Assembly.GetEntryAssembly().Location;
        }

        /// <summary>既にプロセスが起動されているか</summary>
        public static bool ExistsPrevInstance()
        {
            Process[] proceses = null;
            bool bReturn = false;
            try
            {
                // Counts all processes with the current process's name, the current one included,
                // so another program whose process has the same name also counts as a previous
                // instance.
                proceses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                bReturn = proceses.Length > 1;                  // 2つ以上なら既に起動していることになる
            }
            catch (System.InvalidOperationException)
            {
                // If the process list cannot be read, the method reports no previous instance.
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// 指定したフォルダにある指定した実行ファイルを起動してプロセスの終了を待つ。
        /// 成功時のみ boolean:true のみ返します。
        /// </summary>
        /// <param name="sPath">プロセスを起動する</param>
        /// <param name="arg">起動時に渡すパラメータ</param>
        /// <returns></returns>
        public static bool Shell(string sPath, string arg)
        {
            bool bFlag = false;

            // Only an existing file path passes IsFile, so a bare program name that Windows would
            // find on the search path is reported as not found.
            if (IsFile(sPath))
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = sPath;
                    process.StartInfo.Arguments = arg;
                    process.Start();
                    // Blocks the calling thread until the started program exits, and on a UI
                    // thread the form stops responding in the meantime. The child's exit code is
                    // not checked, so true means only that it started and ended.
                    process.WaitForExit();
                    bFlag = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "例外",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("プログラムが見つかりませんでした。", "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return bFlag;
        }//Process

        /// <summary>
        /// 指定したフォルダにある指定した実行ファイルを起動してプロセスの終了を待たない。
        /// 成功時のみ boolean:true のみ返します。
        /// </summary>
        /// <param name="sPath">プロセスを起動する</param>
        /// <param name="arg">起動時に渡すパラメータ</param>
        /// <returns></returns>
        public static bool Shell_NonWait(string sPath, string arg)
        {
            bool bFlag = false;

            if (IsFile(sPath))
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = sPath;
                    process.StartInfo.Arguments = arg;
                    process.Start();
                    // Dispose releases only this Process object's handle; the started program
                    // keeps running.
                    process.Dispose();
                    // The child process is not waited on; true only means that the
                    // start succeeded.
                    bFlag = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "例外",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("プログラムが見つかりませんでした。", "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return bFlag;
        }//Process

        /// <summary>指定したファイルが存在しているか</summary>
        /// <param name="sFilePath">ファイルの名前を含む完全に修飾されたファイルへのパス</param>
        /// <returns>指定したファイルが存在していれば true、そうでなければ false</returns>
        public static bool IsFile(string sFilePath)
        {
            bool bFlag = false;		//戻り値
            try
            {
                // File.Exists returns false rather than throwing for null, malformed or
                // inaccessible paths and for folders, so the catch is rarely reached.
                if (File.Exists(sFilePath))				//ファイルが存在が確認されたら
                {
                    bFlag = true;				//戻り値を true にする
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return bFlag;
        }

        /// <summary>指定したフォルダが存在しているか</summary>
        /// <param name="sFolderPath">存在しているかを調べるフォルダのパス</param>
        /// <returns>指定したフォルダが存在していれば true、そうでなければ false</returns>
        public static bool IsFolder(string sFolderPath)
        {
            bool bFlag = false;		//戻り値
            try
            {
                // Directory.Exists likewise returns false for a file path or an unreadable path
                // instead of throwing.
                if (Directory.Exists(sFolderPath))		//ディレクトリが存在が確認されたら
                {
                    bFlag = true;							//戻り値を true にする
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return bFlag;
        }

        #endregion

        #region ファイル操作

        /// <summary>
        /// 指定したファイルパスのディレクトリ部分を返す
        /// </summary>
        /// <param name="sFilePath">ファイル名、パス</param>
        /// <returns>ディレクトリ名のみ</returns>
        public static string ExtractFilePath(string sFilePath)
        {
            try
            {
                // An empty path is answered with "" directly; a null path goes on to
                // GetDirectoryName, which returns null for it.
                if (sFilePath == "")
                {
                    return "";
                }
                else
                {
                    // Drops the last path part, e.g. C:\data\a.txt gives C:\data; for a root such
                    // as C:\ the result is null.
                    return System.IO.Path.GetDirectoryName(sFilePath);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return "";
            }
        }//ExtractFilePath

        /// <summary>
        /// カンマ区切りで文字列を分割する
        /// </summary>
        /// <param name="sString">分解したい文字</param>
        /// <returns>,区切りで分解された文字を格納した配列</returns>
        public static string[] Split(string sString)
        {
            // A limit of -1 returns every field and keeps empty ones, e.g. "a,,b" gives "a", ""
            // and "b"; the comparison is binary, so only a plain comma splits.
            return Strings.Split(sString, ",", -1, CompareMethod.Binary);
        }

        /// <summary>
        /// 指定したファイルのファイル名を返す
        /// </summary>
        /// <param name="sFilePath">ファイル名、パス</param>
        /// <returns>ファイル名のみ</returns>
        public static string ExtractFileName(string sFilePath)
        {
            // Returns the part after the last directory separator, e.g. C:\data\a.txt gives a.txt;
            // a path ending in a separator gives "".
            return System.IO.Path.GetFileName(sFilePath);
        }

        /// <summary>
        /// 指定したファイルの拡張子を取得する
        /// </summary>
        /// <param name="sFile">拡張子を取得したい、ファイルのファイル名</param>
        /// <returns>拡張子</returns>
        public static string GetFileExtension(string sFile)
        {
            // The extension includes its dot, e.g. ".txt"; a name without one gives "".
            return System.IO.Path.GetExtension(sFile);
        }

        /// <summary>
        /// 指定したファイルの拡張子を変更する
        /// </summary>
        /// <param name="sFile">拡張子を変更したい、ファイルのファイル名</param>
        /// <param name="sExtension">変更する拡張子</param>
        /// <returns>成功すれば true、失敗すれば false</returns>
        public static bool ChangeFileExtension(string sFile, string sExtension)
        {
            try
            {
                // ChangeExtension only returns a new path string; the file on disk is renamed to it.
                File.Move(sFile, System.IO.Path.ChangeExtension(sFile, sExtension));
                // Reached only after the move, e.g. "a.txt" with "csv" renamed to "a.csv". If a
                // file with the new name already exists, File.Move throws and false is returned
                // after the message box.
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 指定したファイルのルートディレクトリを返す
        /// </summary>
        /// <param name="sPath">ルートディレクトリを取得したいパス</param>
        /// <returns>先頭の区切り文字が見つかった場合は、区切り文字が含まれる各文字列。path が空の場合は、空の文字列。path が null の場合は、null</returns>
        public static string GetRootDir(string sPath)
        {
            // Returns only the root, e.g. C:\data\a.txt gives C:\; a relative path gives "".
            return System.IO.Path.GetPathRoot(sPath);
        }

        /// <summary>
        /// 指定したファイルのコピー
        /// </summary>
        /// <param name="sFromPath">コピー元ファイルのパス</param>
        /// <param name="sToPath">コピー先ファイルのパス</param>
        /// <param name="bOverWrite">true = 上書き可能 / false = 上書き不可</param>
        /// <returns>成功すれば true、失敗すれば false</returns>
        public static bool FileCopy(string sFromPath, string sToPath, bool bOverWrite)
        {
            // ファイルのコピー
            try
            {
                // With bOverWrite false, an existing target makes File.Copy throw, which the catch
                // turns into false.
                File.Copy(sFromPath, sToPath, bOverWrite);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 指定したファイルの削除
        /// </summary>
        /// <param name="sFilePath">削除するファイルのパス</param>
        public static void FileDelete(string sFilePath)
        {
            // There is no exception handling here, so errors reach the caller; a missing file in
            // an existing folder is not an error for File.Delete.
            File.Delete(sFilePath);
        }

        /// <summary>ファイルパスを指定してファイルを完全に削除する</summary>
        /// <param name="sFilePath">削除したいファイルのパス</param>
        public static void FileReliableDelete(string sFilePath)
        {
            FileInfo info = new FileInfo(sFilePath);

            // A missing file is a no-op, so calling this twice does nothing the second time.
            if (info.Exists)    // そもそもファイルがない場合は何も処理しない
            {
                if ((info.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // The read-only flag is cleared by replacing all attributes with Normal,
                    // because deleting a read-only file fails.
                    info.Attributes = FileAttributes.Normal;
                }
                info.Delete();      // 削除
            }
        }

        #endregion

        #region コントロール操作
        /// <summary>指定したコンテナから指定された文字列を持つコントロールを探して返す</summary>
        /// <param name="hParent">検索対象のコンテナ</param>
        /// <param name="sName">探したいコントロール名の文字列</param>
        /// <returns>見つかったコントロール、見つからなかったら null</returns>
        public static Control FindControl(Control hParent, string sName)
        {
            // Depth-first search in Controls order. A control's children are searched before its
            // own name is compared, so if a parent and one of its descendants share sName, the
            // descendant is returned.
            foreach (Control hControl in hParent.Controls)
            {
                // 子コントロールがある場合は再帰的に検索
                if (hControl.HasChildren)
                {
                    // The first match found in a subtree ends the whole search; a null result lets
                    // the loop go on to compare this child and then its siblings.
                    Control hReturn = FindControl(hControl, sName);
                    if (hReturn != null)
                    {
                        return hReturn;
                    }
                }
                // 名前が一致したらそのコントロールを返す
                if (hControl.Name == sName)
                {
                    return hControl;
                }
            }
            // Also reached when hParent has no child controls.
            return null;
        }

        #endregion

        #region ディレクトリ操作
        /// <summary>
        /// 指定したディレクトリを作成する
        /// </summary>
        /// <param name="sDir">作成するディレクトリ</param>
        /// <returns>成功したら true、失敗したら false</returns>
        static public bool MakeDirectory(string sDir)
        {
            try
            {
                // Creates any missing parent folders too, and an existing folder is not an error,
                // so the result is still true.
                Directory.CreateDirectory(sDir);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "例外",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region ファイルの正しいパスを取得
        /// <summary>
        /// ファイルの最終更新日時を取得する
        /// </summary>
        /// <param name="sFilePath">日時を取得するファイル</param>
        /// <returns>日時、ファイルが無い場合は DateTime.MinValue を返す</returns>
        static public DateTime GetFileLastUpdateTime(string sFilePath)
        {
            // DateTime.MinValue marks a missing file; the time returned for an existing file is
            // local time.
            if (File.Exists(sFilePath))
            {
                return File.GetLastWriteTime(sFilePath);
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// ファイルのフルパスを取得する
        /// プログラムのカレントフォルダからファイルまでの完全パスを取得する
        /// </summary>
        /// <param name="sFilePath">ファイル</param>
        /// <returns>ファイルのフルパス</returns>
        static public string GetFullPath(string sFilePath)
        {
            // フルパスではないときは、プログラムと同じフォルダであると考える
            if (!Path.IsPathRooted(sFilePath))  // ルート？
            {
                // 相対パス（サブフォルダを含む）をプログラム起動位置と繋げる
                return Path.Combine(
                    Application.StartupPath,        // プログラムの開始地点
                    sFilePath
                    );
            }
            else if ((0 <= sFilePath.IndexOf(Path.VolumeSeparatorChar)))
            {
                // ドライブが指定されている場合はそのまま返す
                return sFilePath;
            }

            // それ以外の場合はプログラム起動位置と繋げる
            return Path.Combine(Application.StartupPath, sFilePath);
        }

        #endregion
        #region コマンド関連
        #region コマンド実行
        /// <summary>
        /// コマンドプロンプトからコマンドを実行し、標準出力を読み取る処理
        /// </summary>
        /// <param name="sCommand">コマンド文字列</param>
        public static void ExecCommand(string sCommand)
        {
            // プロセスの設定を行うProcessStartInfo構造体を生成
            ProcessStartInfo script = new ProcessStartInfo();

            // cmd.exeのパスを設定する
            script.FileName = System.Environment.GetEnvironmentVariable("ComSpec");

            // プロセスの標準出力ストリームをリダイレクトするかどうかを設定する
            script.RedirectStandardOutput = true;

            // コンソールウィンドウを開かない設定にする
            script.CreateNoWindow = true;

            // シェル機能を使用しないようにす.
            // シェル機能を使うとリダイレクト出来ない!!
            script.UseShellExecute = false;

            // コマンドの設定
            script.Arguments = @"/c " + sCommand;

            // プロセスを開始し、そのプロセスに関連付けられたプロセス資源を新しいコンポーネントにセットする
            Process proc = Process.Start(script);

            // 標準出力から実行結果を読み取る
            string result = proc.StandardOutput.ReadToEnd();

            // プロセスが終了するまで待機する
            proc.WaitForExit();
            // Standard output was read to the end before waiting, so a command with a lot of
            // output cannot block on a full pipe; the process object is released only after the
            // command has exited.
            proc.Dispose();

            return;
        }
        #endregion
        #endregion
        #region 文字列関連
        /// <summary>
        /// 文字列の右側から指定した文字数分を取得する
        /// </summary>
        /// <param name="sTarget">右側から取得したい文字列</param>
        /// <param name="iLength">取得したい文字列長</param>
        /// <returns>右側から指定した文字数分の文字列、文字列長を超える場合は元の文字列</returns>
        public static string Right(string sTarget, int iLength)
        {
            // Example: Right("abcdef", 3) starts at 6 - 3 = 3 and gives "def"; an iLength above
            // the length returns the whole string. iLength must not be negative, since the start
            // would pass the end and Substring throws.
            if (iLength <= sTarget.Length)
            {
                return sTarget.Substring(sTarget.Length - iLength);
            }
            return sTarget;
        }

        /// <summary>
        /// 指定した文字列が数値かをチェックする
        /// </summary>
        /// <param name="sTarget">チェックしたい文字列</param>
        /// <returns>チェックしたい文字列が数値の場合はtrue、失敗した場合はfalseを返します。</returns>
        public static bool IsNumeric(string sTarget)
        {
            double val;
            // NumberStyles.Any with the current culture accepts signs, thousands separators,
            // parentheses, exponents, decimal points and currency symbols, so in a culture using
            // ',' for thousands "(1,000)" counts as numeric; null and "" give false.
            return double.TryParse(sTarget, System.Globalization.NumberStyles.Any, null, out val);
        }
        #endregion
    }
}
