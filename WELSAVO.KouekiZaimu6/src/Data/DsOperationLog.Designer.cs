namespace WELSAVO.KouekiZaimu6.Data {
    
    /// <summary>
    /// 操作ログのデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsOperationLog : global::System.Data.DataSet {
        
        public DsOperationLog() {
            this.BeginInit();
            this.DataSetName = "DsOperationLog";
            this.EnforceConstraints = true;
            base.Tables.Add(new OperationLogDataTable());
            this.EndInit();
        }
        
        public OperationLogDataTable OperationLog {
            get {
                return ((OperationLogDataTable)(base.Tables["OperationLog"]));
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            DsOperationLog cln = ((DsOperationLog)(base.Clone()));
            return cln;
        }
        
        /// <summary>
        /// OperationLog のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class OperationLogDataTable : global::System.Data.TypedTableBase<OperationLogRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnclient_name;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnapp_name;
            
            private global::System.Data.DataColumn columnfile_version;
            
            private global::System.Data.DataColumn columnProcName;
            
            private global::System.Data.DataColumn columncontents;
            
            public OperationLogDataTable() {
                this.TableName = "OperationLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            public global::System.Data.DataColumn client_nameColumn {
                get {
                    return this.columnclient_name;
                }
            }
            
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            public global::System.Data.DataColumn app_nameColumn {
                get {
                    return this.columnapp_name;
                }
            }
            
            public global::System.Data.DataColumn file_versionColumn {
                get {
                    return this.columnfile_version;
                }
            }
            
            public global::System.Data.DataColumn ProcNameColumn {
                get {
                    return this.columnProcName;
                }
            }
            
            public global::System.Data.DataColumn contentsColumn {
                get {
                    return this.columncontents;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public OperationLogRow this[int index] {
                get {
                    return ((OperationLogRow)(this.Rows[index]));
                }
            }
            
            public void AddOperationLogRow(OperationLogRow row) {
                this.Rows.Add(row);
            }
            
            public OperationLogRow NewOperationLogRow() {
                return ((OperationLogRow)(this.NewRow()));
            }
            
            public OperationLogRow FindByid(global::System.Guid id) {
                return ((OperationLogRow)(this.Rows.Find(new object[] {
                        id})));
            }
            
            public override global::System.Data.DataTable Clone() {
                OperationLogDataTable cln = ((OperationLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new OperationLogDataTable();
            }
            
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnclient_name = base.Columns["client_name"];
                this.columnUserID = base.Columns["UserID"];
                this.columnapp_name = base.Columns["app_name"];
                this.columnfile_version = base.Columns["file_version"];
                this.columnProcName = base.Columns["ProcName"];
                this.columncontents = base.Columns["contents"];
            }
            
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnclient_name = new global::System.Data.DataColumn("client_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclient_name);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnapp_name = new global::System.Data.DataColumn("app_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnapp_name);
                this.columnfile_version = new global::System.Data.DataColumn("file_version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfile_version);
                this.columnProcName = new global::System.Data.DataColumn("ProcName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcName);
                this.columncontents = new global::System.Data.DataColumn("contents", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontents);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                        this.columnid}, true));
                this.columnid.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperationLogRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OperationLogRow);
            }
        }
        
        /// <summary>
        /// OperationLog の行
        /// </summary>
        public partial class OperationLogRow : global::System.Data.DataRow {
            
            private OperationLogDataTable tableOperationLog;
            
            internal OperationLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOperationLog = ((OperationLogDataTable)(this.Table));
            }
            
            public global::System.Guid id {
                get {
                    return ((global::System.Guid)(this[this.tableOperationLog.idColumn]));
                }
                set {
                    this[this.tableOperationLog.idColumn] = value;
                }
            }
            
            public string client_name {
                get {
                    try {
                        return ((string)(this[this.tableOperationLog.client_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'OperationLog' にある列 'client_name' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableOperationLog.client_nameColumn] = value;
                }
            }
            
            public short UserID {
                get {
                    try {
                        return ((short)(this[this.tableOperationLog.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'OperationLog' にある列 'UserID' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableOperationLog.UserIDColumn] = value;
                }
            }
            
            public string app_name {
                get {
                    try {
                        return ((string)(this[this.tableOperationLog.app_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'OperationLog' にある列 'app_name' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableOperationLog.app_nameColumn] = value;
                }
            }
            
            public string file_version {
                get {
                    try {
                        return ((string)(this[this.tableOperationLog.file_versionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'OperationLog' にある列 'file_version' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableOperationLog.file_versionColumn] = value;
                }
            }
            
            public string ProcName {
                get {
                    try {
                        return ((string)(this[this.tableOperationLog.ProcNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'OperationLog' にある列 'ProcName' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableOperationLog.ProcNameColumn] = value;
                }
            }
            
            public string contents {
                get {
                    try {
                        return ((string)(this[this.tableOperationLog.contentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'OperationLog' にある列 'contents' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableOperationLog.contentsColumn] = value;
                }
            }
            
            public bool IsUserIDNull() {
                return this.IsNull(this.tableOperationLog.UserIDColumn);
            }
            
            public void SetUserIDNull() {
                this[this.tableOperationLog.UserIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}
