/*
 * Holds the accounting application's process-wide settings and session state in static members,
 * and answers lock queries against the database. Initialize must run first: it migrates stored
 * user settings, loads them into the backing fields and writes a connection string back to
 * Properties.Settings. Connection values flow from these fields into DB.ConnectionStringBuilder,
 * used by GetConnectionString, TryToConnect and indirectly by the table adapters in the lock
 * checks. The IsLockYear, IsLockBadGet and IsLockMonth overloads each fill a lock table for a year
 * and report whether any matching row is locked. On any exception they show an error dialog and
 * return false, so a failed query reads as "not locked".
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace WELSAVO.KouekiZaimu6
{
    /// <summary>
    /// 会計システム設定
    /// </summary>
    public static class Configuration
    {
        #region メンバ定義
        //デバッグモード情報
        private static Int32 _IsDebugMode = -1; //0:RUN ,1:DEBUG

        //年
        private static Int16 _year = 0;

        //ネットワーク情報
        private static String _serverName = String.Empty;
        /// <summary>
        /// Backing fields for the connection settings, filled by Initialize; the matching public
        /// setters also write each value to Properties.Settings and save immediately.
        /// </summary>
        private static String _dataBaseName = String.Empty;
        private static Boolean _windowsAuthentication = false;
        private static String _userID = String.Empty;
        private static String _password = String.Empty;
        #endregion

        #region プロパティ
        /// <summary>
        /// デザインモードで動作しているかどうかを取得する
        /// </summary>
        public static Boolean IsDesignMode
        {
            // The first call computes the mode and caches it in _IsDebugMode (-1 means not yet
            // computed), so later calls return the cached value without checking the process
            // again.
            get
            {
                //初回アクセス
                if (_IsDebugMode == -1)
                {
                    // LicenseManager reports Designtime when the code runs inside a designer
                    // surface, which is checked before the process-name test.
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    {
                        //Designer
                        _IsDebugMode = 1;
                    }
                    else
                    {
                        // The Process object is disposed by the using block; only its name is
                        // needed, matched case-insensitively against the Visual Studio IDE and
                        // XAML designer process names.
                        using (var pc = Process.GetCurrentProcess())
                        {
                            if (pc.ProcessName.Equals("DEVENV", StringComparison.OrdinalIgnoreCase) ||
                                pc.ProcessName.Equals("XDesProc", StringComparison.OrdinalIgnoreCase))
                                //DEBUG
                                _IsDebugMode = 1;
                            else
                                //RUN
                                _IsDebugMode = 0;
                        }
                    }
                }
                // Only the value 1 counts as design mode; a run-time process stores 0 and returns
                // false.
                return _IsDebugMode == 1;
            }
        }

        /// <summary>
        /// ログイン法人行
        /// </summary>
        public static Data.DsCorp.M法人設定Row RowMHoujin { get; set; }

        /// <summary>
        /// 年
        /// </summary>
        public static Int16 Year
        {
            // Returns the field, which Initialize loads straight from settings without going
            // through this setter.
            get { return _year; }
            set
            {
                // The field is assigned before the settings save, so if Save throws, Year still
                // holds the new value in memory even though it was not persisted.
                try
                {
                    _year = value;
                    Properties.Settings.Default.Year = value;
                    Properties.Settings.Default.Save();
                }
                catch (Exception e)
                {
                    // Errors are shown to the user rather than rethrown, so callers assigning Year
                    // never see an exception from it.
                    Common.MessageDialog.ShowError(
                        "年の設定に失敗しました。\u3000" + e.Message
                        ,"year");
                }
            }
        }
        /// <summary>
        /// Nullable and never set in this class; it stays null until other code assigns it.
        /// </summary>
        public static Int16? loginUserBelongId { get; set; }

        /// <summary>
        /// ログインユーザID
        /// </summary>
        public static Int32? LoginUserID { get; set; }

        /// <summary>
        /// 権限レベル
        /// </summary>
        public static Byte AuthorityLevel { get; set; }

        /// <summary>
        /// サーバ名
        /// </summary>
        public static String ServerName
        {
            // Returns the value loaded by Initialize or the last value assigned through the
            // setter.
            get { return _serverName; }
            set
            {
                // Every assignment triggers a settings save, so setting several connection
                // properties in a row saves once per property.
                _serverName = value;
                Properties.Settings.Default.ServerName = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// データベース名
        /// </summary>
        public static String DataBaseName
        {
            // Read by GetConnectionString and getServerNameExceptInstance's siblings through the
            // connection string builder.
            get { return _dataBaseName; }
            set
            {
                _dataBaseName = value;
                Properties.Settings.Default.DataBaseName = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Windows認証かどうか
        /// </summary>
        public static Boolean WindowsAuthentication
        {
            // Also decides the AuthenticationType property below.
            get { return _windowsAuthentication; }
            set
            {
                _windowsAuthentication = value;
                Properties.Settings.Default.WindowsAuthentication = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// 認証タイプ
        /// </summary>
        public static DB.ConnectionStringBuilder.AuthenticationType AuthenticationType
        {
            // Derived on each read from WindowsAuthentication; there is no separate stored value.
            get
            {
                if (WindowsAuthentication)
                {
                    return DB.ConnectionStringBuilder.AuthenticationType.WindowsAuthentication;
                }
                else
                {
                    return DB.ConnectionStringBuilder.AuthenticationType.SQLServerAuthentication;
                }
            }
        }

        /// <summary>
        /// ユーザID
        /// </summary>
        public static String UserID
        {
            // Only used for the connection string when WindowsAuthentication is false.
            get { return _userID; }
            set
            {
                _userID = value;
                Properties.Settings.Default.UserID = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public static String Password
        {
            // Kept in memory and persisted to settings as the plain string passed in; only the SQL
            // Server authentication path reads it.
            get { return _password; }
            set
            {
                _password = value;
                Properties.Settings.Default.Password = value;
                Properties.Settings.Default.Save();
            }
        }

        
        #endregion

        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Initialize()
        {
            // アプリケーション設定の移行
            if (Properties.Settings.Default.IsFirstInThisVer)
            {
                // Upgrade copies user settings stored under a previous application version into
                // the current one; clearing IsFirstInThisVer and saving makes this run once per
                // installed version.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.IsFirstInThisVer = false;
                Properties.Settings.Default.Save();
            }
            //サーバー名を初期化タイミングで書き換える（power_pack別
            if (Properties.Settings.Default.ServerName.ToLower() == "kz-old-server.example")
            {
                // One specific stored server name (compared in lower case) is rewritten to a fixed
                // replacement and saved before the values are loaded below.
                Properties.Settings.Default.ServerName = "kz-server.example";
                Properties.Settings.Default.Save();
            }

            // These assignments go through the public setters, so each writes the value straight
            // back to settings and saves again; with five such properties that is five extra
            // saves, while Year is assigned to its field directly and is not saved here.
            ServerName = Properties.Settings.Default.ServerName;
            WindowsAuthentication = Properties.Settings.Default.WindowsAuthentication;
            UserID = Properties.Settings.Default.UserID;
            Password = Properties.Settings.Default.Password;
            DataBaseName = Properties.Settings.Default.DataBaseName;
            _year = Properties.Settings.Default.Year;

            //Configに出力した情報から接続文字列を作成する
            var csb = WindowsAuthentication
                ? new DB.ConnectionStringBuilder(ServerName, DataBaseName)
                : new DB.ConnectionStringBuilder(ServerName, DataBaseName,
                    UserID, Password);

            //作成した接続文字列をConfigファイルに出力する
            Properties.Settings.Default.FZ_ConnectionString = csb.getConnectionString();
            // The same branch as GetConnectionString chooses the builder overload, so the stored
            // FZ_ConnectionString matches what GetConnectionString returns right after Initialize.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 接続文字列を作成する
        /// </summary>
        public static String GetConnectionString()
        {
            // The builder overload decides the authentication mode: two arguments for Windows
            // authentication, four (with user ID and password) for SQL Server authentication.
            DB.ConnectionStringBuilder csb;
            if (AuthenticationType == DB.ConnectionStringBuilder.AuthenticationType.WindowsAuthentication)
            {
                //Windows認証
                csb = new DB.ConnectionStringBuilder(ServerName, DataBaseName);
            }
            else
            {
                //SQLServer認証
                csb = new DB.ConnectionStringBuilder(ServerName, DataBaseName,
                    UserID, Password);
            }

            // Built fresh on each call from the current property values, so changes to ServerName
            // or the credentials take effect on the next call without calling Initialize.
            return csb.getConnectionString();
        }

        /// <summary>
        /// データベースに接続できるかどうかを確認する
        /// </summary>
        public static Boolean TryToConnect()
        {
            // Starts true and is cleared only in the catch block; any failure from opening,
            // querying or the check below makes the method return false.
            Boolean chk = true;
            using (var conn = new SqlConnection(GetConnectionString()))
            {
                try
                {
                    conn.Open();

                    // The check treats the target as the right database only if the SystemName
                    // table holds a row whose Name equals the fixed value passed into the format
                    // string.
                    string sql = string.Format("SELECT * FROM SystemName WHERE [Name] = '{0}'"
                        , "KZ11");

                    using (var cmd = new SqlCommand(sql, conn))
                    using (var adp = new SqlDataAdapter(cmd))
                    using (var tbl = new System.Data.DataTable())
                    {
                        // Fill returns the number of rows added; zero rows throws, and that
                        // exception is caught below like a connection failure, so its message
                        // appears in the same error dialog.
                        int cnt = adp.Fill(tbl);
                        if (cnt < 1) { throw new Exception("FIS公益財務のデータベースではありません。"); }
                    }
                }
                catch (Exception ex)
                {
                    Common.MessageDialog.ShowError("データベースの接続に失敗しました。" + "\r\n" + ex.Message);
                    chk = false;
                }

                // The connection is closed here whether or not the try block succeeded, and the
                // using block disposes it afterward.
                conn.Close();
            }

            return chk;
        }

        /// <summary>
        /// サーバー名からインスタンス名を除いたサーバー名を返す（ローカルの場合はマシン名）
        /// </summary>
        public static String getServerNameExceptInstance()
        {
            // Splits off a named instance: for "HOST\SQLEXPRESS" the backslash is at index 4,
            // giving "HOST"; with no backslash (or one at index 0, where nPos > 0 fails) the whole
            // name is kept.
            int nPos = ServerName.IndexOf("\\");
            string strServer = string.Empty;
            if (nPos > 0)
            {
                strServer = ServerName.Substring(0, nPos);
            }
            else
            {
                strServer = ServerName;
            }
            // A local server written as ".", as this machine's name, or as this machine's first
            // IPv4 address is normalized to Environment.MachineName; for ".\SQLEXPRESS" the result
            // is the machine name.
            if (strServer == "." || strServer == Environment.MachineName || strServer == getIPAddress())
            {
                strServer = Environment.MachineName;
            }

            return strServer;
        }

        /// <summary>
        /// ネットワーク用ＩＰアドレス取得
        /// </summary>
        public static String getIPAddress()
        {
            // Resolves the local host name, so the result is this machine's first IPv4 address or
            // an empty string; DNS exceptions are not caught here and reach the caller.
            return getIPAddress(Dns.GetHostName());
        }


        /// <summary>
        /// パソコン名に対応するIPアドレスを返しま
        /// </summary>
        /// <param name="host_name">パソコン名</param>
        public static String getIPAddress(String host_name)
        {
            String ret = string.Empty;
            // 名前解決
            IPHostEntry host = System.Net.Dns.GetHostEntry(host_name);
            // Returns the first IPv4 (InterNetwork) address in the resolver's list and ignores
            // IPv6 entries; if no IPv4 address exists the empty string from ret is returned.
            foreach (var a in host.AddressList)
            {
                if (a.AddressFamily == AddressFamily.InterNetwork)
                {
                    ret = a.ToString();
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 年度ロック状態を取得(行政コスト計算書事業分析票専用メソッド)
        /// </summary>
        public static Boolean IsLockYear(Int32 subsegId)
        {
            Boolean isLocked = false;
            try
            {
                // Both the adapter and the table are disposed when the block ends, so each call
                // queries the database afresh and caches nothing.
                using (var adp = new Data.DsLockTableAdapters.LockYearTableAdapter())
                using (var dt = new Data.DsLock.LockYearDataTable())
                {
                    // The Fill overload filters by the session Year and the given subsegId; one
                    // locked row among the results is enough to return true.
                    adp.Fill(dt, Year, subsegId);
                    isLocked = dt.Where(x => x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }

        /// <summary>
        /// 年度ロック状態を判定し、ロックされている場合は指定によりメッセージを表示する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockYear(Boolean IsMsg)
        {
            // Unlike IsLockYear(Int16), this overload always uses the session Year property.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockYearTableAdapter())
                using (var dt = new Data.DsLock.LockYearDataTable())
                {
                    // FillByYear loads rows for every 事業区分 in the year, so the result is true if
                    // any one of them is locked.
                    adp.FillByYear(dt, Year);
                    isLocked = dt.Where(x => x.IsLocked).Any();

                    //メッセージを表示するかどうか
                    if (IsMsg)
                    {
                        if (isLocked)
                        {
                            string lockList = string.Empty;

                            // Builds one "事業区分名:" line per locked row, separated by CRLF; two
                            // locked rows produce two lines joined by one line break.
                            foreach (var dr in dt.Where(x => x.IsLocked))
                            {
                                if (lockList != "") lockList += "\r\n";
                                lockList += string.Format("事業区分名:{0}", dr.略称);
                            }

                            if (lockList != "")
                            {
                                // The list is appended directly after the fixed message text, and
                                // the dialog is shown only when IsMsg is true and at least one row
                                // is locked.
                                Common.MessageDialog.ShowExclamation("以下の事業区分が年度ロックになっています。\r\n参照モードになります。" + lockList);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A query failure is shown and the method returns false, so callers proceed as if
                // the year were unlocked.
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }

        /// <summary>
        /// 指定年の年度ロック状態を判定する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockYear(Int16 year)
        {
            // Same as IsLockYear(Boolean) without the message, but for the year passed in rather
            // than the session Year.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockYearTableAdapter())
                using (var dt = new Data.DsLock.LockYearDataTable())
                {
                    adp.FillByYear(dt, year);
                    isLocked = dt.Where(x => x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }

        /// <summary>
        /// 予算ロック状態を判定し、ロックされている場合は指定によりメッセージを表示する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockBadGet(Boolean IsMsg)
        {
            // Reads the budget lock table instead of the year lock table; otherwise it follows
            // IsLockYear(Boolean) step for step.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockBudGetTableAdapter())
                using (var dt = new Data.DsLock.LockBudGetDataTable())
                {
                    adp.FillByYear(dt, Year);
                    isLocked = dt.Where(x => x.IsLocked).Any();

                    //メッセージを表示するかどうか
                    if (IsMsg)
                    {
                        if (isLocked)
                        {
                            string lockList = string.Empty;

                            // Each locked 事業区分 adds one line with its 略称 value, joined by CRLF.
                            foreach (var dr in dt.Where(x => x.IsLocked))
                            {
                                if (lockList != "") lockList += "\r\n";
                                lockList += string.Format("事業区分名:{0}", dr.略称);
                            }

                            if (lockList != "")
                            {
                                // Shown only when IsMsg is true and at least one row is locked;
                                // the return value is the same whether or not the message appears.
                                Common.MessageDialog.ShowExclamation("以下の事業区分が予算ロックになっています。\r\n参照モードになります。" + lockList);
                            }
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }

        /// <summary>
        /// 事業区分の予算ロック状態を判定する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockBadGet(Int32 subsegId)
        {
            // Checks a single 事業区分 in the session Year through the two-key Fill overload.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockBudGetTableAdapter())
                using (var dt = new Data.DsLock.LockBudGetDataTable())
                {
                    adp.Fill(dt, Year, subsegId);
                    isLocked = dt.Where(x => x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }


        /// <summary>
        /// 予算ロック状大を取得(行政コスト計算書事業分析票専用メソッド)
        /// </summary>
        public static Boolean IsLockBadGet()
        {
            // Same result as IsLockBadGet(false), without any message path.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockBudGetTableAdapter())
                using (var dt = new Data.DsLock.LockBudGetDataTable())
                {
                    adp.FillByYear(dt, Year);
                    isLocked = dt.Where(x => x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }


        /// <summary>
        /// 予算ロック状大を取得(行政コスト計算書事業分析票専用メソッド)
        /// </summary>
        public static Boolean IsLockBadGet(Int16 year)
        {
            // Same as IsLockBadGet() but for an explicit year rather than the session Year.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockBudGetTableAdapter())
                using (var dt = new Data.DsLock.LockBudGetDataTable())
                {
                    adp.FillByYear(dt, year);
                    isLocked = dt.Where(x => x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }


        /// <summary>
        /// 指定日の月次ロック状態を判定する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockMonth(Int32 subsegId, DateTime date)
        {
            // Loads the month lock rows for the session Year and this 事業区分, then searches for a
            // locked row whose period covers the given date.
            Boolean retIsLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockMonthTableAdapter())
                using (var dt = new Data.DsLock.LockMonthDataTable())
                {
                    adp.Fill(dt, Year, subsegId);
                    // A row matches only if its 事業区分ID equals subsegId, StartDate <= date <=
                    // EndDate and IsLocked is set; a row covering the 1st to the 31st of a month
                    // matches any day in that month.
                    retIsLocked = dt.Where(x =>
                    {
                        if (x.事業区分ID == subsegId)
                        {
                            // Both ends are compared on .Date, so the time of day on the argument
                            // and on the stored dates is ignored and both boundary days count as
                            // inside the range.
                            if (x.StartDate.Date <= date.Date)
                            {
                                if (x.EndDate.Date >= date.Date)
                                {
                                    return x.IsLocked;
                                }
                            }
                        }

                        return false;
                    }).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return retIsLocked;
        }

        /// <summary>
        /// 集計の月次ロック状態を判定する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockMonth(Int32 calcId)
        {
            // Matches by 集計ID only, across every 事業区分 loaded for the session Year.
            Boolean retIsLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockMonthTableAdapter())
                using (var dt = new Data.DsLock.LockMonthDataTable())
                {
                    adp.FillByYear(dt, Year);
                    // True if any row for this 集計ID is locked, whichever 事業区分 it belongs to.
                    retIsLocked = dt.Where(x => (x.集計ID == calcId) && x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return retIsLocked;
        }


        /// <summary>
        /// 月次ロック状大を取得(行政コスト計算書事業分析票専用メソッド)
        /// </summary>
        public static Boolean IsLockMonth(Int32 subsegId, Int32 calcId)
        {
            // Narrows IsLockMonth(Int32 calcId) to one 事業区分: both IDs must match on the same
            // locked row.
            Boolean retIsLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockMonthTableAdapter())
                using (var dt = new Data.DsLock.LockMonthDataTable())
                {
                    adp.FillByYear(dt, Year);
                    retIsLocked = dt.Where(x => (x.事業区分ID == subsegId) && (x.集計ID == calcId) && x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return retIsLocked;
        }

        /// <summary>
        /// 指定年の月次ロック状態を判定する
        /// </summary>
        /// <returns>True:ロック中、False:ロック中でない</returns>
        public static Boolean IsLockMonth(Int16 year)
        {
            // Ignores 事業区分 and 集計ID; any locked month row in the given year makes the result true.
            Boolean isLocked = false;
            try
            {
                using (var adp = new Data.DsLockTableAdapters.LockMonthTableAdapter())
                using (var dt = new Data.DsLock.LockMonthDataTable())
                {
                    adp.FillByYear(dt, year);
                    isLocked = dt.Where(x => x.IsLocked).Any();
                }
            }
            catch (Exception e)
            {
                Common.MessageDialog.ShowError(e.Message);
            }

            return isLocked;
        }
        #endregion

        #region 消費税の区分
        /// <summary>
        /// 消費税の計算方式（M法人設定.消費税）
        /// </summary>
        public enum ConsumptionTaxTypeEnum : byte
        {
            /// <summary>本則課税</summary>
            本則 = 1,
            /// <summary>簡易課税（科目別の税区分）</summary>
            科目別 = 2,
            /// <summary>なし</summary>
            なし = 3,
        }

        /// <summary>
        /// 消費税の配分方式（M法人設定.一括個別）
        /// </summary>
        public enum TaxTypeEnum : byte
        {
            /// <summary>一括配分方式</summary>
            一括 = 1,
            /// <summary>個別対応方式</summary>
            個別 = 2,
        }
        #endregion
    }
}
