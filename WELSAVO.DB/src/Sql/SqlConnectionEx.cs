using System;
using System.Data;
using System.Data.SqlClient;

namespace WELSAVO.DB.Sql
{
    /// <summary>
    /// The sql connection ex.
    /// </summary>
    public class SqlConnectionEx
    {
        /// <summary>
        /// The _ connection string.
        /// </summary>
        private SqlConnectionString _ConnectionString;

        /// <summary>
        /// The _ connection.
        /// </summary>
        private SqlConnection _Connection;

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        public SqlConnectionString ConnectionString
        {
            get
            {
                return this._ConnectionString;
            }

            set
            {
                this._ConnectionString = value;
            }
        }

        /// <summary>
        /// Gets the connection.
        /// </summary>
        public SqlConnection Connection
        {
            get
            {
                this.GetConnection();
                return this._Connection;
            }
        }

        /// <summary>
        /// Gets a value indicating whether can connect.
        /// </summary>
        public bool CanConnect
        {
            get
            {
                return this.GetConnection();
            }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                return this._Connection.State;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionEx"/> class.
        /// </summary>
        /// <param name="isIntegratedSecurity">
        /// Whether login is done using Windows authentication or SQL authentication.
        /// </param>
        /// <param name="defaultCatalogue">
        /// The catalogue (Database).
        /// </param>
        /// <param name="sqlServerName">
        /// The SQL Server Name.
        /// </param>
        /// <param name="connectTimeout">
        /// The connection timeout.
        /// </param>
        /// <param name="userID">
        /// The user ID.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        public SqlConnectionEx(
            bool isIntegratedSecurity, 
            string defaultCatalogue, 
            string sqlServerName, 
            int connectTimeout, 
            string userID, 
            string password)
        {
            this.ConnectionString = new SqlConnectionString(
                isIntegratedSecurity, defaultCatalogue, sqlServerName, connectTimeout, userID, password);
            this._Connection = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionEx"/> class.
        /// </summary>
        /// <param name="isIntegratedSecurity">
        /// Whether login is done using Windows authentication or SQL authentication.
        /// </param>
        /// <param name="defaultCatalogue">
        /// The catalogue (Database).
        /// </param>
        /// <param name="sqlServerName">
        /// The SQL Server Name.
        /// </param>
        /// <param name="connectTimeout">
        /// The connection Timeout.
        /// </param>
        public SqlConnectionEx(
            bool isIntegratedSecurity, string defaultCatalogue, string sqlServerName, int connectTimeout)
            : this(isIntegratedSecurity, defaultCatalogue, sqlServerName, connectTimeout, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionEx"/> class.
        /// </summary>
        /// <param name="isIntegratedSecurity">
        /// Whether login is done using Windows authentication or SQL authentication.
        /// </param>
        /// <param name="defaultCatalogue">
        /// The catalogue (Database).
        /// </param>
        /// <param name="sqlServerName">
        /// The SQL Server Name.
        /// </param>
        public SqlConnectionEx(bool isIntegratedSecurity, string defaultCatalogue, string sqlServerName)
            : this(isIntegratedSecurity, defaultCatalogue, sqlServerName, 30, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionEx"/> class.
        /// </summary>
        public SqlConnectionEx()
            : this(true, string.Empty, string.Empty, 30, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The open.
        /// </summary>
        public void Open()
        {
            if (this.Connection != null && this.State != ConnectionState.Open)
            {
                this._Connection.Open();
            }
        }

        /// <summary>
        /// The close.
        /// </summary>
        public void Close()
        {
            if (this._Connection != null && this.State != ConnectionState.Closed)
            {
                this._Connection.Close();
            }
        }

        /// <summary>
        /// The get connection.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool GetConnection()
        {
            bool result = false;
            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = this.ConnectionString.ToString();
            try
            {
                connection.Open();
                this._Connection = connection;
                result = true;
            }
            catch (Exception)
            {
                this._Connection = null;
            }
            finally
            {
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }

            return result;
        }
    }
}
