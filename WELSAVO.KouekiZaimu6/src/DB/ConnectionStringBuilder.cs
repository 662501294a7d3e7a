/*
 * Stores the server, database, authentication mode, credentials and timeout, then turns them into
 * a SqlConnectionStringBuilder connection string. The values can be set through properties or
 * through the constructors. Constructors without a user ID select Windows authentication, and
 * those with one select SQL Server authentication. getConnectionString first checks that the
 * server and database names are present, then copies only the fields that belong to the chosen
 * mode into the builder.
 */
using System;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// SqlConnectionStringBuilderをラッピングするクラスです
    /// </summary>
    public class ConnectionStringBuilder
    {
        /// <summary>
        /// 認証方法
        /// </summary>
        public enum AuthenticationType : int
        {
            /// <summary>
            /// Windows
            /// </summary>
            WindowsAuthentication = 1,

            /// <summary>
            /// SQL Server
            /// </summary>
            SQLServerAuthentication,
        }

        /// <summary>
        /// 認証方法を取得、設定します
        /// </summary>
        public AuthenticationType Authentication
        {
            get { return _authentication; }
            set { _authentication = value; }
        }
        /// <summary>
        /// The enum starts at 1, so this initializer, not default(AuthenticationType), is what
        /// makes a new instance use Windows authentication.
        /// </summary>
        private AuthenticationType _authentication = AuthenticationType.WindowsAuthentication;

        /// <summary>
        /// サーバー名を取得、設定します
        /// </summary>
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        private string _serverName = string.Empty;

        /// <summary>
        /// データベース名を取得、設定します
        /// </summary>
        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }
        private string _databaseName = string.Empty;

        /// <summary>
        /// ユーザーIDを取得、設定します
        /// </summary>
        public string UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        private string _userID = string.Empty;

        /// <summary>
        /// パスワードを設定します
        /// </summary>
        public string Password
        {
            // There is no getter, so once stored, the password only leaves this object inside the
            // string built by getConnectionString.
            set { _password = value; }
        }
        private string _password = string.Empty;

        /// <summary>
        /// コネクションタイムアウトを取得、設定します
        /// </summary>
        public int ConnectionTimeout
        {
            get { return _connectionTimeout; }
            set { _connectionTimeout = value; }
        }
        /// <summary>
        /// Timeout in seconds. Constructors without a timeout argument keep this value of 15.
        /// </summary>
        private int _connectionTimeout = 15;


        /// <summary>
        /// 接続文字列を生成するクラスのインスタンスを生成します
        /// </summary>
        public ConnectionStringBuilder()
        {}

        /// <summary>
        /// 接続文字列を生成するクラスのインスタンスを生成します
        /// </summary>
        /// <param name="serverName">サーバー名</param>
        /// <param name="databaseName">データベース名</param>
        public ConnectionStringBuilder(string serverName, string databaseName)
        {
            // Both name-only constructors force Windows authentication and leave the user ID and
            // password empty.
            _authentication = AuthenticationType.WindowsAuthentication;

            _serverName = serverName;
            _databaseName = databaseName;
        }

        /// <summary>
        /// 接続文字列を生成するクラスのインスタンスを生成します
        /// </summary>
        /// <param name="serverName">サーバー名</param>
        /// <param name="databaseName">データベース名</param>
        /// <param name="connectionTimeout">コネクションタイムアウト</param>
        public ConnectionStringBuilder(string serverName, 
            string databaseName, int connectionTimeout)
        {
            _authentication = AuthenticationType.WindowsAuthentication;

            _serverName = serverName;
            _databaseName = databaseName;
            _connectionTimeout = connectionTimeout;
        }

        /// <summary>
        /// 接続文字列を生成するクラスのインスタンスを生成します
        /// </summary>
        /// <param name="serverName">サーバー名</param>
        /// <param name="databaseName">データベース名</param>
        /// <param name="userID">ユーザーID</param>
        /// <param name="password">パスワード</param>
        public ConnectionStringBuilder(string serverName, 
            string databaseName, string userID , string password)
        {
            // Passing a user ID and password always switches to SQL Server authentication. The
            // timeout stays at 15 unless the five-argument overload is used.
            _authentication = AuthenticationType.SQLServerAuthentication;
            _serverName = serverName;
            _databaseName = databaseName;
            _userID = userID;
            _password = password;
        }

        /// <summary>
        /// 接続文字列を生成するクラスのインスタンスを生成します
        /// </summary>
        /// <param name="serverName">サーバー名</param>
        /// <param name="databaseName">データベース名</param>
        /// <param name="userID">ユーザーID</param>
        /// <param name="password">パスワード</param>
        /// <param name="connectionTimeout">コネクションタイムアウト</param>
        public ConnectionStringBuilder(string serverName, 
            string databaseName, string userID, string password, int connectionTimeout)
        {
            _authentication = AuthenticationType.SQLServerAuthentication;
            _serverName = serverName;
            _databaseName = databaseName;
            _userID = userID;
            _password = password;
            _connectionTimeout = connectionTimeout;
        }

        /// <summary>
        /// 接続文字列を生成します
        /// </summary>
        /// <returns>生成された接続文字列が返されます</returns>
        public string getConnectionString()
        {
            // Empty names throw with a message asking for the settings to be initialized. A null
            // name makes this Equals call throw NullReferenceException.
            if (_serverName.Equals(string.Empty) 
                || _databaseName.Equals(string.Empty))
            {
                throw new InvalidOperationException("サーバー名またはデータベース名が指定されていません。設定を初期化してください。");
            }

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
           
            // Integrated security ignores any stored user ID and password, so they are copied only
            // in the SQL Server case. If the field holds a value that matches neither case,
            // nothing is set here and the builder keeps its defaults.
            switch (_authentication)
            {
                case AuthenticationType.WindowsAuthentication:

                    builder.IntegratedSecurity = true;
                    break;

                case AuthenticationType.SQLServerAuthentication:

                    builder.IntegratedSecurity = false;
                    builder.UserID = _userID;
                    builder.Password = _password;

                    break;
            }

            // Every mode adds the data source, initial catalog and connect timeout. For example,
            // server "srv", database "db", Windows mode and timeout 15 give Data Source=srv,
            // Initial Catalog=db, Integrated Security=True and Connect Timeout=15.
            builder.DataSource = _serverName;
            builder.InitialCatalog = _databaseName;
            builder.ConnectTimeout = _connectionTimeout;
            return builder.ConnectionString;
        }
    }
}
