namespace WELSAVO.DB.Sql
{
    /// <summary>
    /// The sql connection string.
    /// </summary>
    public struct SqlConnectionString
    {
        /// <summary>
        /// The _ is integrated security.
        /// </summary>
        private bool _IsIntegratedSecurity;

        /// <summary>
        /// The _ user id.
        /// </summary>
        private string _UserID;

        /// <summary>
        /// The _ password.
        /// </summary>
        private string _Password;

        /// <summary>
        /// The _ default catalogue.
        /// </summary>
        private string _DefaultCatalogue;

        /// <summary>
        /// The _ sql server name.
        /// </summary>
        private string _SQLServerName;

        /// <summary>
        /// The _ connect timeout.
        /// </summary>
        private int _ConnectTimeout;

        /// <summary>
        /// Gets or sets a value indicating whether is integrated security.
        /// </summary>
        public bool IsIntegratedSecurity
        {
            get
            {
                return this._IsIntegratedSecurity;
            }

            set
            {
                this._IsIntegratedSecurity = value;
            }
        }

        /// <summary>
        /// Gets or sets the default catalogue.
        /// </summary>
        public string DefaultCatalogue
        {
            get
            {
                return Nz.Replace(this._DefaultCatalogue, string.Empty).ToString();
            }

            set
            {
                this._DefaultCatalogue = value;
            }
        }

        /// <summary>
        /// Gets or sets the sql server name.
        /// </summary>
        public string SQLServerName
        {
            get
            {
                return Nz.Replace(this._SQLServerName, string.Empty).ToString();
            }

            set
            {
                this._SQLServerName = value;
            }
        }

        /// <summary>
        /// Gets or sets the connect timeout.
        /// </summary>
        public int ConnectTimeout
        {
            get
            {
                return this._ConnectTimeout;
            }

            set
            {
                this._ConnectTimeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        public string UserID
        {
            get
            {
                return Nz.Replace(this._UserID, string.Empty).ToString();
            }

            set
            {
                this._UserID = value;
            }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get
            {
                return Nz.Replace(this._Password, string.Empty).ToString();
            }

            set
            {
                this._Password = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionString"/> struct.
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
        /// <param name="userID">
        /// The user ID.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        public SqlConnectionString(
            bool isIntegratedSecurity, 
            string defaultCatalogue, 
            string sqlServerName, 
            int connectTimeout, 
            string userID, 
            string password)
        {
            this._IsIntegratedSecurity = isIntegratedSecurity;
            this._UserID = userID;
            this._Password = password;
            this._DefaultCatalogue = defaultCatalogue;
            this._SQLServerName = sqlServerName;
            this._ConnectTimeout = connectTimeout;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionString"/> struct.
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
        public SqlConnectionString(
            bool isIntegratedSecurity, string defaultCatalogue, string sqlServerName, int connectTimeout)
            : this(isIntegratedSecurity, defaultCatalogue, sqlServerName, connectTimeout, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnectionString"/> struct.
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
        public SqlConnectionString(bool isIntegratedSecurity, string defaultCatalogue, string sqlServerName)
            : this(isIntegratedSecurity, defaultCatalogue, sqlServerName, 30, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            return this.GetConnectionString();
        }

        /// <summary>
        /// The get connection string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetConnectionString()
        {
            string integratedSecurity = string.Empty;

            if (this.IsIntegratedSecurity)
                integratedSecurity = "SSPI";
            else
            {
                integratedSecurity = string.Format("False;User ID={0};Pwd={1}", this.UserID, this.Password);
            }

            return string.Format(
                "Persist Security Info=False;Integrated Security={0};database={1};server={2};Connect Timeout={3}", 
                integratedSecurity, 
                this.DefaultCatalogue, 
                this.SQLServerName, 
                this.ConnectTimeout);
        }
    }
}
