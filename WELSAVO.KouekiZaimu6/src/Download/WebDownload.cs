/*
 * Downloads one URL to a file when Run is called, for use as a thread entry point. It keeps any
 * exception in Error instead of throwing it, so the starting thread can inspect it after the
 * thread ends.
 */
using System;
using System.Net;

namespace WELSAVO.KouekiZaimu6.Download
{

    public class WebDownload
    {
        /// <summary>ダウンロード用のURL</summary>
        private string strSourceUrl;

        /// <summary>保存先ファイル名</summary>
        private string strDestinationPath;

        /// <summary>ダウンロード中に発生した例外（呼び出し元のスレッドで扱う）</summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sourceUrl">ダウンロード元のURL</param>
        /// <param name="destinationPath">保存先のファイル名</param>
        public WebDownload(string sourceUrl, string destinationPath)
        {
            this.strSourceUrl = sourceUrl;
            this.strDestinationPath = destinationPath;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebDownload() : this("", "") { }

        /// <summary>
        /// DownLoadする
        /// </summary>
        public void Run()
        {
            // Urlまたはファイルが取得できなかったときは何もしない
            if (this.strSourceUrl.Equals(string.Empty) || this.strDestinationPath.Equals(string.Empty))
            {
                // Error stays null here, so callers see this skip as success.
                return;
            }

            using (var webClient = new WebClient())
            {
                try
                {
                    webClient.DownloadFile(this.strSourceUrl, this.strDestinationPath);
                }
                catch (Exception ex)
                {
                    // Catching here lets the thread finish normally. A caller must read Error only
                    // after the thread has ended.
                    this.Error = ex;
                }
            }
        }
    }
}
