/*
 * Wraps the SQL Server tables LoginConfiguration, LoginUser, MenuInfo, MAuthority and DBInfo in
 * adapter components that fill typed DsWELSAVO_SYS_CFG data tables and write row changes back,
 * plus one component that runs a stored procedure. Each table adapter builds three things lazily
 * on first use: its SqlConnection from the FZ_ConnectionString setting, its SqlDataAdapter with
 * the data-modification commands, and its array of select commands. All commands of one adapter
 * share that adapter's connection. A Fill method points the adapter's SelectCommand at one array
 * entry, binds any arguments, optionally clears the target table, and lets SqlDataAdapter.Fill
 * open and close the connection. Update methods hand rows to SqlDataAdapter.Update, while Insert
 * and the stored-procedure call open the connection themselves and close it only if it was closed
 * before.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters {
    
    /// <summary>
    /// LoginConfiguration のテーブルアダプター
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class LoginConfigurationTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on first read of Adapter. InitAdapter gives it a table mapping and an insert
        /// command but no delete or update command. Fill sets its SelectCommand before every read.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// The single connection used by every command of this adapter. It stays null until the
        /// Connection getter builds it from settings or a caller assigns one.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Select commands addressed by index from the Fill methods. Here there is one entry, index
        /// 0, which reads the NeedLogin column.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Read by Fill: true empties the data table before loading, false keeps the existing rows
        /// and adds the fetched ones to them.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Clearing by default means each Fill leaves the table holding only what its query
        /// returned, unless a caller turns ClearBeforeFill off.
        /// </summary>
        public LoginConfigurationTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Creates the adapter on first access. Because InitAdapter reads Connection, this first
        /// access also creates the connection if none exists yet.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Returns the assigned connection, or builds an unopened one from settings the first time
        /// it is read.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Stores the new connection in the field before touching Adapter or CommandCollection,
            // so commands those getters build right now already pick up the new connection.
            // Commands that existed earlier are then repointed one by one. SelectCommand needs no
            // separate step, because Fill only ever assigns it an entry of CommandCollection.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Walks every select command so that the next Fill runs on the assigned connection
                // rather than on the previous one.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the select-command array on first access. Every entry is created already bound to
        /// Connection.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Setting this to false lets several Fill calls accumulate their results in one table.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Creates the connection without opening it; opening is left to SqlDataAdapter.Fill or to
        /// Insert. The connection string is read once, here, so later changes to the setting do not
        /// reach an adapter that already has a connection.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString;
        }
        
        /// <summary>
        /// Maps the default source table name "Table", under which the adapter reports query
        /// results, to the LoginConfiguration data table, so fetched rows land in the typed table's
        /// columns.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LoginConfiguration";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[LoginConfiguration] ([NeedLogin]) VALUES (@NeedLogin)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Binds @NeedLogin as a Bit. Size and precision 0 leave sizing to the value. The
            // NeedLogin source column and the Current version only matter when values are pulled
            // from a DataRow; Insert below writes the value directly.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NeedLogin", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NeedLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        /// <summary>
        /// The single select has neither a WHERE clause nor an ORDER BY, so every row of
        /// LoginConfiguration comes back in whatever order the server chooses.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT NeedLogin FROM LoginConfiguration";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// ログイン設定を取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DsWELSAVO_SYS_CFG.LoginConfigurationDataTable dataTable) {
            // Reassigned on every call, because the adapter keeps whichever select command was set
            // last.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With ClearBeforeFill false, fetched rows are added to the existing ones. If the
            // table defines a primary key, rows with a matching key are refreshed instead of
            // duplicated.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // SqlDataAdapter.Fill opens a closed connection and closes it again afterwards, and
            // leaves an already open connection open. The result is the number of rows added or
            // refreshed, which is 0 when LoginConfiguration is empty.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// ログイン要否を登録する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(bool NeedLogin) {
            // Runs the adapter's insert command directly instead of going through a DataRow, so
            // the parameter value comes only from the argument.
            global::System.Data.SqlClient.SqlCommand command = this.Adapter.InsertCommand;
            // Parameter 0 is @NeedLogin: true is sent as bit 1, false as bit 0.
            command.Parameters[0].Value = ((bool)(NeedLogin));
            // The state is captured before opening so the finally block can restore it. A
            // connection the caller already had open stays open; one that was closed is closed
            // again, even when the insert throws.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag with a bitwise AND, so any state that includes Open counts as
            // open. In a state without it, such as Closed, the connection is opened here.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Yields the number of rows the INSERT affected, normally 1. An exception still
                // runs the finally block and then reaches the caller.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Only an exact Closed state captured earlier leads to closing. Any other earlier
                // state leaves the connection as it is now.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
    
    /// <summary>
    /// LoginUser のテーブルアダプター
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class LoginUserTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Carries delete, insert and update commands keyed on UserID for Update, and receives the
        /// current select command from each Fill method.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// One connection per adapter instance, reused by all seven commands: three modification
        /// commands and four selects.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Four select commands. Index 0 returns every user; 1 filters by DeleteFlg; 2 matches
        /// LoginID and LoginPassword; 3 restricts by AuthorityLevel. Each Fill method uses a fixed
        /// index.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Shared by all four Fill methods; one setting governs whether each of them empties the
        /// table first.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Clearing is on by default, so switching between the Fill variants replaces the table's
        /// rows rather than mixing result sets.
        /// </summary>
        public LoginUserTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Update relies on this getter to build the insert, update and delete commands before the
        /// rows are processed.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Lazily builds the connection from settings the first time it is read.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Follows the same order as the other adapters: the field is set first, then any
            // commands built during this call pick it up, then existing commands are repointed.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Covers all four select commands, so whichever Fill runs next uses the assigned
                // connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds an unopened connection; Fill and Update let the adapter open and close it around
        /// each call.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString;
        }
        
        /// <summary>
        /// Sets up the commands SqlDataAdapter.Update chooses between: DeleteCommand for deleted
        /// rows, InsertCommand for added rows and UpdateCommand for modified rows.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LoginUser";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the row's original UserID, so a row whose UserID was edited in memory
            // still removes the database row it was loaded from.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[LoginUser] WHERE ([UserID] = @Original_UserID)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // The Original row version supplies the value, which is also the only version a
            // deleted DataRow still holds.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The batch inserts the five writable columns, then selects the new row by
            // SCOPE_IDENTITY(), the identity value this insert produced in the current scope. With
            // the command's default UpdatedRowSource, the adapter copies that returned row back
            // onto the DataRow, so the DataRow receives its database-assigned UserID.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[LoginUser] ([LoginID], [UserName], [LoginPassword], [AuthorityLevel], [DeleteFlg]) VALUES (@LoginID, @UserName, @LoginPassword, @AuthorityLevel, @DeleteFlg);\r\nSELECT UserID, LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg FROM LoginUser WHERE (UserID = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginPassword", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginPassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // AuthorityLevel is sent as TinyInt, so only values from 0 to 255 fit the parameter
            // type.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeleteFlg", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeleteFlg", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Both the WHERE clause and the trailing SELECT use the original UserID. UserID is not
            // in the SET list, so this command never changes it, and the re-read row is copied
            // back onto the DataRow.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[LoginUser] SET [LoginID] = @LoginID, [UserName] = @UserName, [LoginPassword] = @LoginPassword, [AuthorityLevel] = @AuthorityLevel, [DeleteFlg] = @DeleteFlg WHERE ([UserID] = @Original_UserID);\r\nSELECT UserID, LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg FROM LoginUser WHERE (UserID = @Original_UserID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginPassword", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginPassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeleteFlg", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeleteFlg", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Original_UserID is the last of six parameters. Its value comes from the row's
            // Original version, while the five SET parameters take Current values.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }
        
        /// <summary>
        /// Builds the four select commands that the Fill methods index by position. Reordering them
        /// here would change which query each Fill runs.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns every user, deleted-flagged or not, ordered by UserID.
            this._commandCollection[0].CommandText = "SELECT UserID, LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg FROM LoginUser ORDER BY UserID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            // The @DeleteFlg bit selects one side of the flag: false matches rows whose DeleteFlg
            // is 0, true those whose DeleteFlg is 1.
            this._commandCollection[1].CommandText = "SELECT UserID, LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg FROM LoginUser WHERE (DeleteFlg = @DeleteFlg) ORDER BY UserID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeleteFlg", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeleteFlg", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            // This query has no ORDER BY. The caller learns whether the LoginID and password pair
            // matched from the row count Fill returns.
            this._commandCollection[2].CommandText = "SELECT UserID, LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg FROM LoginUser WHERE (LoginID = @LoginID) AND (LoginPassword = @LoginPassword)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginPassword", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginPassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            // The fixed bound 100 keeps levels below it and excludes 100 and above. For example,
            // rows with levels 1, 50 and 100 yield two rows.
            this._commandCollection[3].CommandText = "SELECT UserID, LoginID, UserName, LoginPassword, AuthorityLevel, DeleteFlg FROM LoginUser WHERE (AuthorityLevel < 100) ORDER BY UserID";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// 全ユーザを取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DsWELSAVO_SYS_CFG.LoginUserDataTable dataTable) {
            // Loads every user into the table, ordered by UserID.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// 削除フラグで絞ったユーザを取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByActiveData(DsWELSAVO_SYS_CFG.LoginUserDataTable dataTable, bool DeleteFlg) {
            // Command 1 must be assigned first, because the parameter value below is written
            // through SelectCommand and would otherwise land on another command.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // The value persists on the command until the next call to this method overwrites it.
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(DeleteFlg));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// ログインIDとパスワードが一致するユーザを取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByAuthentication(DsWELSAVO_SYS_CFG.LoginUserDataTable dataTable, string LoginID, string LoginPassword) {
            // Chooses the LoginID and LoginPassword query. Both parameters are set on every call,
            // so values from an earlier call never linger.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null argument is sent as DBNull. Under the server's default ANSI_NULLS behaviour,
            // an equality test against NULL is never true, so a null LoginID or password fills no
            // rows.
            if ((LoginID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(LoginID));
            }
            if ((LoginPassword == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(LoginPassword));
            }
            // With clearing on, a failed match leaves the table empty rather than still holding
            // rows from an earlier call.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns 0 when nothing matches, and more than 1 if several rows share the same
            // LoginID and password.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// システム権限（100）以外のユーザを取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByNotfis(DsWELSAVO_SYS_CFG.LoginUserDataTable dataTable) {
            // Runs command 3, loading only users whose AuthorityLevel is below 100, ordered by
            // UserID.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Wraps the single row in a one-element array so it takes the same path as the array
        /// overload. Returns 1 if the row's command ran and 0 for an unchanged row. If a command
        /// affects no rows, SqlDataAdapter.Update throws DBConcurrencyException unless
        /// ContinueUpdateOnError is set.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }
        
        /// <summary>
        /// Processes each row with the command that matches its RowState and skips unchanged rows.
        /// After a row succeeds, its changes are accepted and it becomes Unchanged. The result is
        /// the number of rows written.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
    
    /// <summary>
    /// MenuInfo のテーブルアダプター
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class MenuInfoTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Uses a composite key: TabID and MenuName together identify a row in every modification
        /// command.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Shared by the single select command and the three modification commands.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// A single select command, so the Connection setter's loop repoints just one entry.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Read by Fill to decide whether the menu table is emptied before loading.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Clearing is on by default, so repeated Fill calls do not stack copies of the menu.
        /// </summary>
        public MenuInfoTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Creates the adapter and its three modification commands on first access, together with
        /// the connection if it does not exist yet.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Lazily creates the connection from settings on first read.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Field first, then lazily built commands pick it up, then existing commands are
            // repointed, in the same order as the other adapters.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Built on first access; Fill always uses entry 0.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Turning this off makes Fill append to, or refresh by key, the rows already in the table.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Reads the connection string once, when the connection is created.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString;
        }
        
        /// <summary>
        /// Maps "Table" to MenuInfo and builds the delete, insert and update commands that Update
        /// chooses between by row state.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MenuInfo";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Both parts of the key use Original values, so a row whose TabID or MenuName was
            // changed in memory is deleted under the values it was loaded with.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[MenuInfo] WHERE ([TabID] = @Original_TabID AND [MenuName] = @Original_MenuName)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TabID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TabID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MenuName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MenuName", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // After inserting, the batch re-reads the row by the key it just wrote and copies it
            // back onto the DataRow.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[MenuInfo] ([TabID], [MenuName], [AuthorityLevel]) VALUES (@TabID, @MenuName, @AuthorityLevel);\r\nSELECT TabID, MenuName, AuthorityLevel FROM MenuInfo WHERE (TabID = @TabID AND MenuName = @MenuName)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TabID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TabID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MenuName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MenuName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // WHERE uses the original key but the trailing SELECT uses the new one, so a renamed
            // row can still be found afterwards. For example, changing MenuName from A to B in tab
            // 1 updates WHERE TabID 1 and MenuName A, then re-reads WHERE TabID 1 and MenuName B.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[MenuInfo] SET [TabID] = @TabID, [MenuName] = @MenuName, [AuthorityLevel] = @AuthorityLevel WHERE ([TabID] = @Original_TabID AND [MenuName] = @Original_MenuName);\r\nSELECT TabID, MenuName, AuthorityLevel FROM MenuInfo WHERE (TabID = @TabID AND MenuName = @MenuName)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TabID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TabID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MenuName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MenuName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The two Original parameters come last, after the three Current values used in the
            // SET list.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TabID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TabID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MenuName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MenuName", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Ordered by TabID, then by the Sort column. Sort is used only for ordering and is not
            // loaded into the table, so rows with equal TabID follow their Sort values.
            this._commandCollection[0].CommandText = "SELECT TabID, MenuName, AuthorityLevel FROM MenuInfo ORDER BY TabID, Sort";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// メニューを取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DsWELSAVO_SYS_CFG.MenuInfoDataTable dataTable) {
            // Fills the menu table in TabID and Sort order; the return value is the number of rows
            // added or refreshed.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Only an array overload exists here, so a single row must be wrapped in an array. Each
        /// row is sent by its RowState, and the result is the number of rows written.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
    
    /// <summary>
    /// MAuthority のテーブルアダプター
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class MAuthorityTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Keyed on AuthorityLevel alone; every modification command locates its row by that value.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// One connection shared by this adapter's four commands.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Holds the single select command, which is ordered by AuthorityLevel.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Read by Fill; true by default.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Enables clearing, so a Fill replaces the table's authority rows.
        /// </summary>
        public MAuthorityTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// First access builds the adapter, its commands and, through Connection, the connection.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Creates the connection from settings on first read if none was assigned.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Sets the field before the getters may build commands, then moves every existing
            // command onto the new connection.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazily built; entry 0 is the only select command.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Off means Fill adds to the rows already in the table.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// The connection starts closed; the adapter opens it only for the duration of each Fill or
        /// Update.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString;
        }
        
        /// <summary>
        /// Maps "Table" to MAuthority and prepares the commands Update picks by row state.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MAuthority";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the original level, so a row whose level was edited in memory removes the
            // database row it was loaded from.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[MAuthority] WHERE ([AuthorityLevel] = @Original_AuthorityLevel)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts the level and name, then re-reads the row by the level just written and
            // copies it onto the DataRow.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[MAuthority] ([AuthorityLevel], [AuthorityName]) VALUES (@AuthorityLevel, @AuthorityName);\r\nSELECT AuthorityLevel, AuthorityName FROM MAuthority WHERE (AuthorityLevel = @AuthorityLevel)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // AuthorityLevel is both the key and a SET column. Changing a level from 10 to 20 runs
            // the UPDATE WHERE level is 10, then re-reads WHERE level is 20.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[MAuthority] SET [AuthorityLevel] = @AuthorityLevel, [AuthorityName] = @AuthorityName WHERE ([AuthorityLevel] = @Original_AuthorityLevel);\r\nSELECT AuthorityLevel, AuthorityName FROM MAuthority WHERE (AuthorityLevel = @AuthorityLevel)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AuthorityName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The original level is the third parameter and is read from the row's Original
            // version.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AuthorityLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AuthorityLevel", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns all authority levels in ascending order.
            this._commandCollection[0].CommandText = "SELECT AuthorityLevel, AuthorityName FROM MAuthority ORDER BY AuthorityLevel";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// 権限を取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DsWELSAVO_SYS_CFG.MAuthorityDataTable dataTable) {
            // Loads the levels in ascending order; the return value counts the rows added or
            // refreshed.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Writes added, modified and deleted authority rows with the commands prepared in
        /// InitAdapter.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
    
    /// <summary>
    /// DBInfo のテーブルアダプター
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class DBInfoTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Keyed on Year; Year locates rows for delete, update and the re-reads after insert and
        /// update.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Connection shared by this adapter's five commands.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Two select commands: index 0 for every year, index 1 for a single year.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Shared by Fill and FillByYear.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Clearing is on by default, so FillByYear leaves only the requested year in the table.
        /// </summary>
        public DBInfoTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// First access builds the adapter and its commands, creating the connection if needed.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Lazily builds the connection from settings on first read.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Field first, then any newly built commands pick it up, then existing ones are
            // repointed, including both select commands.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Built on first access; Fill uses entry 0 and FillByYear uses entry 1.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Turning this off lets FillByYear add one year after another into the same table.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Reads the connection string once, when the connection is created.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString;
        }
        
        /// <summary>
        /// Maps "Table" to DBInfo and builds the commands Update chooses by row state.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DBInfo";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the original Year, so a row whose Year was edited in memory removes the
            // database row it was loaded from.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[DBInfo] WHERE ([Year] = @Original_Year)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Year", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Year", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // ID is not written by the insert. The trailing SELECT by Year reads it back with the
            // other columns, so the DataRow receives the ID the database stored.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[DBInfo] ([Year], [StartDate], [EndDate], [PrevID]) VALUES (@Year, @StartDate, @EndDate, @PrevID);\r\nSELECT Year, StartDate, EndDate, ID, PrevID FROM DBInfo WHERE (Year = @Year)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Year is sent as SmallInt, so its range is -32768 to 32767.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Year", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Year", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PrevID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PrevID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The UPDATE matches the original Year but re-reads by the new Year, so a changed year
            // is still found. ID is not in the SET list and keeps its stored value.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[DBInfo] SET [Year] = @Year, [StartDate] = @StartDate, [EndDate] = @EndDate, [PrevID] = @PrevID WHERE ([Year] = @Original_Year);\r\nSELECT Year, StartDate, EndDate, ID, PrevID FROM DBInfo WHERE (Year = @Year)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Year", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Year", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PrevID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PrevID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Original_Year is the last of five parameters and comes from the row's Original
            // version.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Year", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Year", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }
        
        /// <summary>
        /// Builds both select commands. They return the same five columns, so either one can fill
        /// the same typed table.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Sorts by Year descending, so the most recent year comes first in the table.
            this._commandCollection[0].CommandText = "SELECT Year, StartDate, EndDate, ID, PrevID FROM DBInfo ORDER BY [Year] DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Matches one Year exactly. There is no ORDER BY, since the query looks up a single
            // year.
            this._commandCollection[1].CommandText = "SELECT Year, StartDate, EndDate, ID, PrevID FROM DBInfo WHERE ([Year] = @Year)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Year", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Year", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        /// <summary>
        /// 年度を取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DsWELSAVO_SYS_CFG.DBInfoDataTable dataTable) {
            // Loads every year, newest first; returns the number of rows added or refreshed.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// 指定年度を取得する
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByYear(DsWELSAVO_SYS_CFG.DBInfoDataTable dataTable, short Year) {
            // Switches the adapter to the single-year query before its parameter is set below.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // The short argument matches the SmallInt parameter. A year with no row fills nothing
            // and returns 0.
            this.Adapter.SelectCommand.Parameters[0].Value = ((short)(Year));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Writes each changed DBInfo row by its RowState. After a row succeeds, its changes are
        /// accepted and it becomes Unchanged.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
    
    /// <summary>
    /// ストアドプロシージャの呼び出し
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("component")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QueriesTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Typed as IDbCommand, so the method casts entry 0 back to SqlCommand before using
        /// SqlClient members. This component has no adapter and no Connection property.
        /// </summary>
        private global::System.Data.IDbCommand[] _commandCollection;
        
        /// <summary>
        /// Builds the command array on first access.
        /// </summary>
        protected global::System.Data.IDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.IDbCommand[1];
            // Entry 0 is the only command; its connection, procedure name, command type and
            // parameter are set through casts on the statements that follow.
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).Connection = new global::System.Data.SqlClient.SqlConnection(global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString);
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).CommandText = "dbo.DiscardCreatedNextYear";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.StoredProcedure;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@targetYear", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, 5, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        /// <summary>
        /// 次年度データを削除する（年次繰越の取消）
        /// </summary>
        public virtual int DiscardCreatedNextYear(global::System.Nullable<short> Year) {
            // Reads the command through CommandCollection, which builds it on the first call.
            global::System.Data.SqlClient.SqlCommand command = ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[0]));
            // A null Year is sent as DBNull, leaving it to the procedure to decide what a NULL
            // @targetYear means.
            if ((Year.HasValue == false)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((short)(Year.Value));
            }
            // Saves the state so the connection is closed again afterwards only if this call was
            // the one that opened it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Any state without the Open flag, such as the initial Closed state, makes this call
            // open the connection.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the rows affected reported by the procedure's
                // statements, or -1 when it reports none, for instance when NOCOUNT is on.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closing in finally restores a closed connection even when the procedure raises
                // an error, which then reaches the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
