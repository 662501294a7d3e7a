/*
 * Provides the shared base classes behind the typed allocation tables, rows and adapters.
 * DsTableBase defines columns and keys through an InitClass override called during construction,
 * and its FindRow looks rows up by primary key. DsRowBase supplies typed getters that throw on
 * DBNull. DsTableAdapterBase builds its connection, data adapter and commands only when first
 * used, parsing each definition string into either a stored procedure call or text SQL.
 * ApplyConnection keeps every command on the same connection and timeout, and the fill and execute
 * helpers pick a command by index and bind values by position.
 */
namespace WELSAVO.KouekiZaimu6.Data {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    /// <summary>
    /// 型付きテーブルの共通部分
    /// </summary>
    [global::System.Serializable()]
    public abstract class DsTableBase<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : global::System.Data.DataRow {
        
        /// <summary>
        /// InitClass runs inside the base constructor, before a derived constructor body runs.
        /// Overrides must therefore build columns only from their arguments, not from fields the
        /// derived class sets itself.
        /// </summary>
        protected DsTableBase(string tableName) {
            this.TableName = tableName;
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The serialization path skips InitClass, so the columns come from the serialized data
        /// instead.
        /// </summary>
        protected DsTableBase(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        
        /// <summary>列を定義する</summary>
        protected abstract void InitClass();
        
        /// <summary>
        /// Columns allow nulls unless false is passed. The key columns in DsAllocation pass false.
        /// </summary>
        protected global::System.Data.DataColumn Col(string name, global::System.Type type, bool allowNull = true) {
            global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
            column.AllowDBNull = allowNull;
            this.Columns.Add(column);
            return column;
        }
        
        /// <summary>
        /// The order of the names sets the key order, and FindRow values must follow it. For
        /// example, after Key("CalcID", "SegID"), FindRow(5, 2) means CalcID 5 and SegID 2.
        /// </summary>
        protected void Key(params string[] names) {
            this.PrimaryKey = global::System.Array.ConvertAll(names, n => this.Columns[n]);
        }
        
        /// <summary>
        /// The negative seed and step number new rows -1, -2, -3 and so on, in the order they are
        /// added.
        /// </summary>
        protected global::System.Data.DataColumn Identity(string name, global::System.Type type) {
            global::System.Data.DataColumn column = this.Col(name, type, false);
            column.AutoIncrement = true;
            column.AutoIncrementSeed = -1;
            column.AutoIncrementStep = -1;
            return column;
        }
        
        public int Count {
            get { return this.Rows.Count; }
        }
        
        public TRow this[int index] {
            get { return ((TRow)(this.Rows[index])); }
        }
        
        /// <summary>
        /// Rows.Find returns null when no row matches, and it throws when the table has no primary
        /// key.
        /// </summary>
        protected TRow FindRow(params object[] keys) {
            return ((TRow)(this.Rows.Find(keys)));
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(TRow);
        }
        
        /// <summary>
        /// The runtime type is used so that copies and clones come back as the derived typed table.
        /// This needs a public parameterless constructor, and each derived table declares one.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
        }
    }
    
    /// <summary>
    /// 型付き行の共通部分
    /// </summary>
    public abstract class DsRowBase : global::System.Data.DataRow {
        
        protected DsRowBase(global::System.Data.DataRowBuilder rb) : base(rb) {
        }
        
        /// <summary>
        /// DBNull always throws, even for T = string, so callers must test IsNull first. A value
        /// already of type T is returned as is; anything else goes through Convert.ChangeType. For
        /// example, a decimal 2.5 read as int becomes 2.
        /// </summary>
        protected T Get<T>(string column) {
            object value = this[column];
            if ((value is global::System.DBNull)) {
                throw new global::System.Data.StrongTypingException(("テーブル \'" + this.Table.TableName + "\' にある列 \'" + column + "\' の値は DBNull です。"), null);
            }
            if ((value is T)) {
                return ((T)(value));
            }
            return ((T)(global::System.Convert.ChangeType(value, typeof(T))));
        }
        
        protected void SetNull(string column) {
            this[column] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Looks up the relation by name on this row's table, then casts each child row to TRow.
        /// </summary>
        protected TRow[] Children<TRow>(string relation) where TRow : global::System.Data.DataRow {
            return global::System.Array.ConvertAll(this.GetChildRows(this.Table.ChildRelations[relation]), r => ((TRow)(r)));
        }
    }
    
    /// <summary>
    /// テーブルアダプターの共通部分 (接続・アダプター・コマンド集)
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public abstract class DsTableAdapterBase : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Built from _commands in the same order, so a command's index here is its position in the
        /// constructor's list.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private readonly string _tableName;
        
        private readonly string[] _commands;
        
        /// <summary>
        /// 30 seconds, the same value as the SqlCommand default. ApplyConnection copies it onto
        /// every command.
        /// </summary>
        private int _commandTimeout = 30;
        
        /// <summary>
        /// When true, FillBy empties the table before loading it.
        /// </summary>
        private bool _clearBeforeFill = true;
        
        /// <summary>commands: SQL 文、または "usp_名前 @引数 @表引数:intValueList" の形のストアド</summary>
        protected DsTableAdapterBase(string tableName, params string[] commands) {
            // The definitions are only stored here; they are parsed on the first use of
            // CommandCollection.
            this._tableName = tableName;
            this._commands = commands;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // InitAdapter must run before ApplyConnection, so that the write commands it
                // creates get the connection and timeout.
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                    global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
                    // "Table" is the default source name SqlDataAdapter gives the first result
                    // set. Mapping it makes Fill load into the named typed table.
                    tableMapping.SourceTable = "Table";
                    tableMapping.DataSetTable = this._tableName;
                    this._adapter.TableMappings.Add(tableMapping);
                    this.InitAdapter(this._adapter);
                    this.ApplyConnection();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                // The connection string comes from the application settings the first time it is
                // needed.
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                    this._connection.ConnectionString = global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString;
                }
                return this._connection;
            }
            set {
                // Points every command that already exists at the new connection.
                this._connection = value;
                this.ApplyConnection();
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this._commandCollection = global::System.Array.ConvertAll(this._commands, c => this.NewCommand(c));
                    // Commands created now still need the connection and timeout, which
                    // ApplyConnection supplies.
                    this.ApplyConnection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }
        
        /// <summary>全コマンドのタイムアウト(秒)</summary>
        public int CommandTimeout {
            get { return this._commandTimeout; }
            set {
                this._commandTimeout = value;
                // The new timeout is applied at once to commands that already exist.
                this.ApplyConnection();
            }
        }
        
        /// <summary>更新用コマンドを用意する</summary>
        protected virtual void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
        }
        
        /// <summary>
        /// Gathers the adapter's insert, update and delete commands plus the command collection,
        /// skipping any null command. Reading Connection here creates the connection if there is
        /// none yet.
        /// </summary>
        private void ApplyConnection() {
            global::System.Collections.Generic.List<global::System.Data.SqlClient.SqlCommand> list = new global::System.Collections.Generic.List<global::System.Data.SqlClient.SqlCommand>();
            if ((this._adapter != null)) {
                list.Add(this._adapter.InsertCommand);
                list.Add(this._adapter.UpdateCommand);
                list.Add(this._adapter.DeleteCommand);
            }
            if ((this._commandCollection != null)) {
                list.AddRange(this._commandCollection);
            }
            foreach (global::System.Data.SqlClient.SqlCommand command in list) {
                if ((command != null)) {
                    command.Connection = this.Connection;
                    command.CommandTimeout = this._commandTimeout;
                }
            }
        }
        
        /// <summary>SQL 文またはストアド指定からコマンドを作る</summary>
        protected global::System.Data.SqlClient.SqlCommand NewCommand(string definition) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            // Only the first space-separated word decides the kind of command. For example,
            // "usp_MAllocationHeadSelect @Year" starts with a word outside the keyword list, so it
            // becomes a stored procedure with parameter @Year.
            string first = definition.Split(' ')[0].ToUpperInvariant();
            if ((global::System.Array.IndexOf(new string[] { "SELECT", "INSERT", "UPDATE", "DELETE", "WITH", "IF", "DECLARE", "EXEC", "SET", "MERGE" }, first) < 0)) {
                string[] parts = definition.Split(new char[] { ' ' }, global::System.StringSplitOptions.RemoveEmptyEntries);
                command.CommandText = parts[0];
                command.CommandType = global::System.Data.CommandType.StoredProcedure;
                for (int i = 1; (i < parts.Length); i++) {
                    // A ":" suffix sets the parameter kind. "out" gives an int InputOutput
                    // parameter; any other suffix, such as intValueList, becomes the type name of
                    // a Structured table-valued parameter.
                    string[] p = parts[i].Split(':');
                    global::System.Data.SqlClient.SqlParameter parameter = command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(p[0], null));
                    if ((p.Length > 1)) {
                        if ((p[1] == "out")) {
                            parameter.Direction = global::System.Data.ParameterDirection.InputOutput;
                            parameter.SqlDbType = global::System.Data.SqlDbType.Int;
                        }
                        else {
                            parameter.SqlDbType = global::System.Data.SqlDbType.Structured;
                            parameter.TypeName = p[1];
                        }
                    }
                }
            }
            else {
                command.CommandText = definition;
                command.CommandType = global::System.Data.CommandType.Text;
                // Parameters are added in order of first appearance, and repeated names are
                // skipped. Prepare relies on this order to match values by position.
                foreach (global::System.Text.RegularExpressions.Match m in global::System.Text.RegularExpressions.Regex.Matches(definition, @"@[\w]+")) {
                    if ((command.Parameters.IndexOf(m.Value) < 0)) {
                        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(m.Value, null));
                    }
                }
            }
            return command;
        }
        
        /// <summary>更新用の SQL 文から、列名を元にしたパラメータ付きコマンドを作る (@Original_列 は元の値)</summary>
        protected global::System.Data.SqlClient.SqlCommand SourceCommand(string sql) {
            global::System.Data.SqlClient.SqlCommand command = this.NewCommand(sql);
            foreach (global::System.Data.SqlClient.SqlParameter parameter in command.Parameters) {
                // The substring drops the leading "@". "Original_" is 9 characters and "IsNull_"
                // is 7, so @Original_SegID binds to the original version of the SegID column.
                string name = parameter.ParameterName.Substring(1);
                if (name.StartsWith("Original_")) {
                    parameter.SourceColumn = name.Substring(9);
                    parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
                }
                else if (name.StartsWith("IsNull_")) {
                    parameter.SourceColumn = name.Substring(7);
                    parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
                    parameter.SourceColumnNullMapping = true;
                    parameter.DbType = global::System.Data.DbType.Int32;
                }
                else {
                    parameter.SourceColumn = name;
                }
            }
            // A "SET @x = SCOPE_IDENTITY()" clause makes @x an InputOutput int, so the identity
            // the database generates comes back to the row.
            global::System.Text.RegularExpressions.Match identity = global::System.Text.RegularExpressions.Regex.Match(sql, @"SET (@\w+) = SCOPE_IDENTITY\(\)");
            if (identity.Success) {
                command.Parameters[identity.Groups[1].Value].Direction = global::System.Data.ParameterDirection.InputOutput;
                command.Parameters[identity.Groups[1].Value].SqlDbType = global::System.Data.SqlDbType.Int;
            }
            return command;
        }
        
        /// <summary>コマンドに引数を入れる (null は DBNull)</summary>
        protected global::System.Data.SqlClient.SqlCommand Prepare(int index, object[] values) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[index];
            for (int i = 0; (i < values.Length); i++) {
                global::System.Data.DataTable list = (values[i] as global::System.Data.DataTable);
                // A DataTable passed to a parameter that is not structured turns it into a
                // table-valued parameter. The type name is strValueList when the first column is
                // string, otherwise intValueList, and the parameter then stays Structured.
                if (((list != null) && (command.Parameters[i].SqlDbType != global::System.Data.SqlDbType.Structured))) {
                    command.Parameters[i].SqlDbType = global::System.Data.SqlDbType.Structured;
                    command.Parameters[i].TypeName = ((list.Columns.Count > 0) && (list.Columns[0].DataType == typeof(string))) ? "strValueList" : "intValueList";
                }
                // A null value is sent as DBNull.
                command.Parameters[i].Value = (values[i] ?? global::System.DBNull.Value);
            }
            return command;
        }
        
        /// <summary>CommandCollection[index] で表を埋める</summary>
        protected int FillBy(int index, global::System.Data.DataTable dataTable, params object[] values) {
            // The select command is replaced on every call, so one adapter can fill through any of
            // its commands.
            this.Adapter.SelectCommand = this.Prepare(index, values);
            if ((this.ClearBeforeFill == true)) {
                // With clearing off, Fill adds to the rows already present. In a keyed table, rows
                // that share a key are refreshed instead of duplicated.
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        /// <summary>CommandCollection[index] を実行し件数を返す</summary>
        protected int NonQuery(int index, params object[] values) {
            global::System.Data.SqlClient.SqlCommand command = this.Prepare(index, values);
            // The state is saved so that a connection the caller opened stays open. The connection
            // is closed again only if it was closed before the call.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        /// <summary>CommandCollection[index] を実行し先頭の値を返す (DBNull は null)</summary>
        protected object Scalar(int index, params object[] values) {
            global::System.Data.SqlClient.SqlCommand command = this.Prepare(index, values);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = command.ExecuteScalar();
                // DBNull becomes null, and ExecuteScalar also returns null when there are no rows.
                return ((returnValue is global::System.DBNull) ? null : returnValue);
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// All three Update overloads go through Adapter, which runs InitAdapter on first use, and
        /// they write with the commands it set up.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }
        
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        public virtual int Update(global::System.Data.DataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
