/*
 * Writes one log row per logAdd call through a shared dataset and table adapter. Initialize
 * creates both and must run before logAdd, or logAdd dereferences null. The static client,
 * application, file version and login user properties are read at each logAdd call, so they should
 * be set before logging.
 */
using System;
using Microsoft.Win32;

using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsOperationLogTableAdapters;

namespace WELSAVO.KouekiZaimu6.Common
{
    static class OperationLog
    {
        #region "変数定義"

        /// <summary>
        /// DataSet（操作ログ）
        /// </summary>
        private static DsOperationLog dsOperationLog;

        /// <summary>
        /// テーブルアダプター（操作ログ）
        /// </summary>
        private static OperationLogTableAdapter operationLogTableAdapter;

        /// <summary>
        /// クライアント名
        /// </summary>
        public static string _clientName { get; set; }

        /// <summary>
        /// アプリケーション名
        /// </summary>
        public static string _appName { get; set; }

        /// <summary>
        /// ファイルバージョン
        /// </summary>
        public static string _fileVersion { get; set; }

        /// <summary>
        /// ログインユーザーＩＤ
        /// </summary>
        public static Nullable<short> _loginUserId { get; set; }

        #endregion

        /// <summary>
        /// 操作ログのデータセットとテーブルアダプターを初期化します。
        /// </summary>
        public static void Initialize()
        {
            // Calling Initialize again replaces both shared objects, so rows held in the previous
            // dataset are dropped.
            dsOperationLog = new DsOperationLog();
            operationLogTableAdapter = new OperationLogTableAdapter();

            ((System.ComponentModel.ISupportInitialize)(dsOperationLog)).BeginInit();
            dsOperationLog.DataSetName = "OperationLogDataSet";
            dsOperationLog.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // ClearBeforeFill matters only to Fill calls; this class only writes rows.
            operationLogTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(dsOperationLog)).EndInit();
        }

        /// <summary>
        /// 操作ログを追加する
        /// </summary>
        /// <param name="ProcName">処理名</param>
        /// <param name="contents">操作内容</param>
        public static void logAdd(string ProcName, string contents)
        {
            DsOperationLog.OperationLogRow r
                = dsOperationLog.OperationLog.NewOperationLogRow();

            // A new GUID keys each row, so identical entries stay distinct.
            r.id = Guid.NewGuid();
            r.client_name = _clientName;
            // Without a logged-in user, UserID is stored as null rather than a default number.
            if (_loginUserId.HasValue)
            {
                r.UserID = _loginUserId.Value;
            }
            else
            {
                r.SetUserIDNull();
            }
            r.app_name = _appName;
            r.file_version = _fileVersion;
            r.ProcName = ProcName;
            r.contents = contents;

            dsOperationLog.OperationLog.AddOperationLogRow(r);

            // Passing only this row sends that single new row to the database now; the row stays
            // in the in-memory table afterwards, so the table grows with each call.
            operationLogTableAdapter.Update(r);
        }
    }
}
