/*
 * Checks whether a remote file is newer than the local one and, if so or if forced, downloads it
 * on a worker thread to a temporary path while a dialog is kept repainted. A gzip download is
 * unpacked, and the result is copied over the local file between two optional shell commands.
 * WebDownload reports its failure through Error, which is rethrown here so that the catch returns
 * false.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace WELSAVO.KouekiZaimu6.Download
{
    public static class HttpIO
    {

        /// <summary>
        /// 応答を得る
        /// </summary>
        /// <param name="sUrl">ホストのURL</param>
        /// <returns>応答</returns>
        private static HttpWebResponse GetResponse(string sUrl)
        {
            if (sUrl == null || sUrl.Equals(string.Empty))
            {
                return null;
            }

            var objRequest = (HttpWebRequest)WebRequest.Create(sUrl);
            HttpWebResponse objResponse = null;

            try
            {
                objResponse = (HttpWebResponse)objRequest.GetResponse();
            }
            catch (Exception)
            {
                // Any failure to get a response is returned as null instead of being thrown,
                // including an HTTP error status, which raises WebException.
                return null;
            }

            return objResponse;
        }

        /// <summary>
        /// ファイルをダウンロードする
        /// </summary>
        /// <param name="sFilePath">保存先のファイル名</param>
        /// <param name="sUrl">ダウンロード元のURL</param>
        /// <param name="bEnforce">強制フラグ</param>
        /// <param name="sFrontEndCommand">更新ファイルのコピー前のコマンド</param>
        /// <param name="sBackEndCommand">更新ファイルのコピー後のコマンド</param>
        /// <param name="MsgShow">処理メッセージ内容変更処理</param>
        /// <returns>処理結果</returns>
        public static bool DownloadFile(string sFilePath, string sUrl, bool bEnforce, string sFrontEndCommand, string sBackEndCommand, bool MsgShow)
        {

            string sWorkFile;

            using (var objResponse = GetResponse(sUrl))
            {
                if (objResponse == null)
                {
                    // A missing response counts as success, so an unreachable server leaves the
                    // local file untouched.
                    return true;
                }

                // Unless forced, a server Last-Modified time equal to or older than the local
                // file's time skips the download. The response is disposed when this block ends,
                // before the download starts.
                if (!bEnforce && objResponse.LastModified <= Function.GetFileLastUpdateTime(Function.GetFullPath(sFilePath)))
                {
                    // 最新だったら更新しなくてよい
                    return true;
                }
            }

            sWorkFile = Function.CreateTemporaryFilePath(sFilePath);

            // Because of ToLower, a URL ending in .GZ also gets .gz appended, and that suffix is
            // what routes the file to UNgzFile later.
            if (sUrl.ToLower().EndsWith(".gz"))
            {
                sWorkFile = sWorkFile + ".gz";
            }

            try
            {
                using (var objDialog = new UpdateDialog())
                {
                    // 非同期でダウンロードする
                    var objDownload = new WebDownload(sUrl, sWorkFile);
                    Thread objThread = new Thread(objDownload.Run);

                    string sWebFileName = Path.GetFileName(sFilePath);

                    // ファイルを更新するか決定する
                    if (MsgShow)
                    {
                        if (!Common.MessageDialog.ShowQuestion("[" + sWebFileName + "]を更新します。よろしいですか？", "更新確認"))
                        {
                            // Declining returns false before the thread starts, so nothing is
                            // downloaded.
                            return false;
                        }
                    }

                    objDialog.FileName = sWebFileName;
                    objDialog.Show();
                    objThread.Start();
                    // The loop ends even after a failure, because Run stores its exception instead
                    // of throwing it.
                    while (objThread.IsAlive)
                    {
                        objDialog.Refresh();
                        objDialog.Activate();
                    }

                    // ダウンロードスレッドで発生した例外はここで投げ直す
                    if (objDownload.Error != null)
                    {
                        // The rethrow lands in the outer catch, so a failed download returns false
                        // and neither command runs.
                        throw objDownload.Error;
                    }
                }

                if (!String.IsNullOrEmpty(new FileInfo(sWorkFile).Extension))
                {
                    if (new FileInfo(sWorkFile).Extension.ToLower().Equals(".gz"))
                    {
                        sWorkFile = Function.UNgzFile(sWorkFile);
                    }
                }
            }
            catch
            {
                return false;
            }

            // 更新ファイルのコピー前にコマンドを実行する
            if (sFrontEndCommand != null && !sFrontEndCommand.Equals(string.Empty))
            {
                Function.ExecuteShellCommand(sFrontEndCommand);
            }

            // 更新ファイルのコピー
            var bCopyResult = Function.CopyFile(sWorkFile, Function.GetFullPath(sFilePath));

            // 更新ファイルのコピー後にコマンドを実行する
            if (sBackEndCommand != null && !sBackEndCommand.Equals(string.Empty))
            {
                // This runs whether or not the copy succeeded. Only the copy result is returned.
                Function.ExecuteShellCommand(sBackEndCommand);
            }

            return bCopyResult;
        }
    }
}
