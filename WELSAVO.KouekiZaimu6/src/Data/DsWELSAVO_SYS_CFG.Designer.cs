namespace WELSAVO.KouekiZaimu6.Data {
    
    /// <summary>
    /// システム設定（ログイン・メニュー・権限・年度）のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsWELSAVO_SYS_CFG : global::System.Data.DataSet {
        
        public DsWELSAVO_SYS_CFG() {
            this.BeginInit();
            this.DataSetName = "DsWELSAVO_SYS_CFG";
            this.EnforceConstraints = true;
            base.Tables.Add(new LoginConfigurationDataTable());
            base.Tables.Add(new LoginUserDataTable());
            base.Tables.Add(new MenuInfoDataTable());
            base.Tables.Add(new MAuthorityDataTable());
            base.Tables.Add(new DBInfoDataTable());
            this.EndInit();
        }
        
        public LoginConfigurationDataTable LoginConfiguration {
            get {
                return ((LoginConfigurationDataTable)(base.Tables["LoginConfiguration"]));
            }
        }
        
        public LoginUserDataTable LoginUser {
            get {
                return ((LoginUserDataTable)(base.Tables["LoginUser"]));
            }
        }
        
        public MenuInfoDataTable MenuInfo {
            get {
                return ((MenuInfoDataTable)(base.Tables["MenuInfo"]));
            }
        }
        
        public MAuthorityDataTable MAuthority {
            get {
                return ((MAuthorityDataTable)(base.Tables["MAuthority"]));
            }
        }
        
        public DBInfoDataTable DBInfo {
            get {
                return ((DBInfoDataTable)(base.Tables["DBInfo"]));
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            DsWELSAVO_SYS_CFG cln = ((DsWELSAVO_SYS_CFG)(base.Clone()));
            return cln;
        }
        
        /// <summary>
        /// LoginConfiguration のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class LoginConfigurationDataTable : global::System.Data.TypedTableBase<LoginConfigurationRow> {
            
            private global::System.Data.DataColumn columnNeedLogin;
            
            public LoginConfigurationDataTable() {
                this.TableName = "LoginConfiguration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn NeedLoginColumn {
                get {
                    return this.columnNeedLogin;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public LoginConfigurationRow this[int index] {
                get {
                    return ((LoginConfigurationRow)(this.Rows[index]));
                }
            }
            
            public void AddLoginConfigurationRow(LoginConfigurationRow row) {
                this.Rows.Add(row);
            }
            
            public LoginConfigurationRow NewLoginConfigurationRow() {
                return ((LoginConfigurationRow)(this.NewRow()));
            }
            
            public override global::System.Data.DataTable Clone() {
                LoginConfigurationDataTable cln = ((LoginConfigurationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new LoginConfigurationDataTable();
            }
            
            internal void InitVars() {
                this.columnNeedLogin = base.Columns["NeedLogin"];
            }
            
            private void InitClass() {
                this.columnNeedLogin = new global::System.Data.DataColumn("NeedLogin", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedLogin);
                this.columnNeedLogin.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LoginConfigurationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(LoginConfigurationRow);
            }
        }
        
        /// <summary>
        /// LoginConfiguration の行
        /// </summary>
        public partial class LoginConfigurationRow : global::System.Data.DataRow {
            
            private LoginConfigurationDataTable tableLoginConfiguration;
            
            internal LoginConfigurationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLoginConfiguration = ((LoginConfigurationDataTable)(this.Table));
            }
            
            public bool NeedLogin {
                get {
                    return ((bool)(this[this.tableLoginConfiguration.NeedLoginColumn]));
                }
                set {
                    this[this.tableLoginConfiguration.NeedLoginColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// LoginUser のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class LoginUserDataTable : global::System.Data.TypedTableBase<LoginUserRow> {
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnLoginID;
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnLoginPassword;
            
            private global::System.Data.DataColumn columnAuthorityLevel;
            
            private global::System.Data.DataColumn columnDeleteFlg;
            
            public LoginUserDataTable() {
                this.TableName = "LoginUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            public global::System.Data.DataColumn LoginIDColumn {
                get {
                    return this.columnLoginID;
                }
            }
            
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            public global::System.Data.DataColumn LoginPasswordColumn {
                get {
                    return this.columnLoginPassword;
                }
            }
            
            public global::System.Data.DataColumn AuthorityLevelColumn {
                get {
                    return this.columnAuthorityLevel;
                }
            }
            
            public global::System.Data.DataColumn DeleteFlgColumn {
                get {
                    return this.columnDeleteFlg;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public LoginUserRow this[int index] {
                get {
                    return ((LoginUserRow)(this.Rows[index]));
                }
            }
            
            public void AddLoginUserRow(LoginUserRow row) {
                this.Rows.Add(row);
            }
            
            public LoginUserRow NewLoginUserRow() {
                return ((LoginUserRow)(this.NewRow()));
            }
            
            public LoginUserRow FindByUserID(int UserID) {
                return ((LoginUserRow)(this.Rows.Find(new object[] {
                        UserID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                LoginUserDataTable cln = ((LoginUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new LoginUserDataTable();
            }
            
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnLoginID = base.Columns["LoginID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnLoginPassword = base.Columns["LoginPassword"];
                this.columnAuthorityLevel = base.Columns["AuthorityLevel"];
                this.columnDeleteFlg = base.Columns["DeleteFlg"];
            }
            
            private void InitClass() {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnLoginID = new global::System.Data.DataColumn("LoginID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginID);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnLoginPassword = new global::System.Data.DataColumn("LoginPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginPassword);
                this.columnAuthorityLevel = new global::System.Data.DataColumn("AuthorityLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityLevel);
                this.columnDeleteFlg = new global::System.Data.DataColumn("DeleteFlg", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteFlg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                        this.columnUserID}, true));
                this.columnUserID.AllowDBNull = false;
                this.columnLoginID.AllowDBNull = false;
                this.columnAuthorityLevel.AllowDBNull = false;
                this.columnDeleteFlg.AllowDBNull = false;
                this.columnUserID.AutoIncrement = true;
                this.columnUserID.AutoIncrementSeed = -1;
                this.columnUserID.AutoIncrementStep = -1;
                this.columnUserID.ReadOnly = true;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LoginUserRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(LoginUserRow);
            }
        }
        
        /// <summary>
        /// LoginUser の行
        /// </summary>
        public partial class LoginUserRow : global::System.Data.DataRow {
            
            private LoginUserDataTable tableLoginUser;
            
            internal LoginUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLoginUser = ((LoginUserDataTable)(this.Table));
            }
            
            public int UserID {
                get {
                    return ((int)(this[this.tableLoginUser.UserIDColumn]));
                }
                set {
                    this[this.tableLoginUser.UserIDColumn] = value;
                }
            }
            
            public string LoginID {
                get {
                    return ((string)(this[this.tableLoginUser.LoginIDColumn]));
                }
                set {
                    this[this.tableLoginUser.LoginIDColumn] = value;
                }
            }
            
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tableLoginUser.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'LoginUser' にある列 'UserName' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableLoginUser.UserNameColumn] = value;
                }
            }
            
            public string LoginPassword {
                get {
                    try {
                        return ((string)(this[this.tableLoginUser.LoginPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'LoginUser' にある列 'LoginPassword' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableLoginUser.LoginPasswordColumn] = value;
                }
            }
            
            public byte AuthorityLevel {
                get {
                    return ((byte)(this[this.tableLoginUser.AuthorityLevelColumn]));
                }
                set {
                    this[this.tableLoginUser.AuthorityLevelColumn] = value;
                }
            }
            
            public bool DeleteFlg {
                get {
                    return ((bool)(this[this.tableLoginUser.DeleteFlgColumn]));
                }
                set {
                    this[this.tableLoginUser.DeleteFlgColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// MenuInfo のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class MenuInfoDataTable : global::System.Data.TypedTableBase<MenuInfoRow> {
            
            private global::System.Data.DataColumn columnTabID;
            
            private global::System.Data.DataColumn columnMenuName;
            
            private global::System.Data.DataColumn columnAuthorityLevel;
            
            public MenuInfoDataTable() {
                this.TableName = "MenuInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn TabIDColumn {
                get {
                    return this.columnTabID;
                }
            }
            
            public global::System.Data.DataColumn MenuNameColumn {
                get {
                    return this.columnMenuName;
                }
            }
            
            public global::System.Data.DataColumn AuthorityLevelColumn {
                get {
                    return this.columnAuthorityLevel;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public MenuInfoRow this[int index] {
                get {
                    return ((MenuInfoRow)(this.Rows[index]));
                }
            }
            
            public void AddMenuInfoRow(MenuInfoRow row) {
                this.Rows.Add(row);
            }
            
            public MenuInfoRow NewMenuInfoRow() {
                return ((MenuInfoRow)(this.NewRow()));
            }
            
            public MenuInfoRow FindByTabIDMenuName(int TabID, string MenuName) {
                return ((MenuInfoRow)(this.Rows.Find(new object[] {
                        TabID, MenuName})));
            }
            
            public override global::System.Data.DataTable Clone() {
                MenuInfoDataTable cln = ((MenuInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new MenuInfoDataTable();
            }
            
            internal void InitVars() {
                this.columnTabID = base.Columns["TabID"];
                this.columnMenuName = base.Columns["MenuName"];
                this.columnAuthorityLevel = base.Columns["AuthorityLevel"];
            }
            
            private void InitClass() {
                this.columnTabID = new global::System.Data.DataColumn("TabID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabID);
                this.columnMenuName = new global::System.Data.DataColumn("MenuName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMenuName);
                this.columnAuthorityLevel = new global::System.Data.DataColumn("AuthorityLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityLevel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                        this.columnTabID, this.columnMenuName}, true));
                this.columnTabID.AllowDBNull = false;
                this.columnMenuName.AllowDBNull = false;
                this.columnAuthorityLevel.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MenuInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MenuInfoRow);
            }
        }
        
        /// <summary>
        /// MenuInfo の行
        /// </summary>
        public partial class MenuInfoRow : global::System.Data.DataRow {
            
            private MenuInfoDataTable tableMenuInfo;
            
            internal MenuInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMenuInfo = ((MenuInfoDataTable)(this.Table));
            }
            
            public int TabID {
                get {
                    return ((int)(this[this.tableMenuInfo.TabIDColumn]));
                }
                set {
                    this[this.tableMenuInfo.TabIDColumn] = value;
                }
            }
            
            public string MenuName {
                get {
                    return ((string)(this[this.tableMenuInfo.MenuNameColumn]));
                }
                set {
                    this[this.tableMenuInfo.MenuNameColumn] = value;
                }
            }
            
            public byte AuthorityLevel {
                get {
                    return ((byte)(this[this.tableMenuInfo.AuthorityLevelColumn]));
                }
                set {
                    this[this.tableMenuInfo.AuthorityLevelColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// MAuthority のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class MAuthorityDataTable : global::System.Data.TypedTableBase<MAuthorityRow> {
            
            private global::System.Data.DataColumn columnAuthorityLevel;
            
            private global::System.Data.DataColumn columnAuthorityName;
            
            public MAuthorityDataTable() {
                this.TableName = "MAuthority";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn AuthorityLevelColumn {
                get {
                    return this.columnAuthorityLevel;
                }
            }
            
            public global::System.Data.DataColumn AuthorityNameColumn {
                get {
                    return this.columnAuthorityName;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public MAuthorityRow this[int index] {
                get {
                    return ((MAuthorityRow)(this.Rows[index]));
                }
            }
            
            public void AddMAuthorityRow(MAuthorityRow row) {
                this.Rows.Add(row);
            }
            
            public MAuthorityRow NewMAuthorityRow() {
                return ((MAuthorityRow)(this.NewRow()));
            }
            
            public MAuthorityRow FindByAuthorityLevel(byte AuthorityLevel) {
                return ((MAuthorityRow)(this.Rows.Find(new object[] {
                        AuthorityLevel})));
            }
            
            public override global::System.Data.DataTable Clone() {
                MAuthorityDataTable cln = ((MAuthorityDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new MAuthorityDataTable();
            }
            
            internal void InitVars() {
                this.columnAuthorityLevel = base.Columns["AuthorityLevel"];
                this.columnAuthorityName = base.Columns["AuthorityName"];
            }
            
            private void InitClass() {
                this.columnAuthorityLevel = new global::System.Data.DataColumn("AuthorityLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityLevel);
                this.columnAuthorityName = new global::System.Data.DataColumn("AuthorityName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                        this.columnAuthorityLevel}, true));
                this.columnAuthorityLevel.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MAuthorityRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MAuthorityRow);
            }
        }
        
        /// <summary>
        /// MAuthority の行
        /// </summary>
        public partial class MAuthorityRow : global::System.Data.DataRow {
            
            private MAuthorityDataTable tableMAuthority;
            
            internal MAuthorityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMAuthority = ((MAuthorityDataTable)(this.Table));
            }
            
            public byte AuthorityLevel {
                get {
                    return ((byte)(this[this.tableMAuthority.AuthorityLevelColumn]));
                }
                set {
                    this[this.tableMAuthority.AuthorityLevelColumn] = value;
                }
            }
            
            public string AuthorityName {
                get {
                    try {
                        return ((string)(this[this.tableMAuthority.AuthorityNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル 'MAuthority' にある列 'AuthorityName' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMAuthority.AuthorityNameColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// DBInfo のデータテーブル
        /// </summary>
        [global::System.Serializable()]
        public partial class DBInfoDataTable : global::System.Data.TypedTableBase<DBInfoRow> {
            
            private global::System.Data.DataColumn columnYear;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnPrevID;
            
            public DBInfoDataTable() {
                this.TableName = "DBInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn YearColumn {
                get {
                    return this.columnYear;
                }
            }
            
            public global::System.Data.DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }
            
            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn PrevIDColumn {
                get {
                    return this.columnPrevID;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DBInfoRow this[int index] {
                get {
                    return ((DBInfoRow)(this.Rows[index]));
                }
            }
            
            public void AddDBInfoRow(DBInfoRow row) {
                this.Rows.Add(row);
            }
            
            public DBInfoRow NewDBInfoRow() {
                return ((DBInfoRow)(this.NewRow()));
            }
            
            public DBInfoRow FindByYear(short Year) {
                return ((DBInfoRow)(this.Rows.Find(new object[] {
                        Year})));
            }
            
            public override global::System.Data.DataTable Clone() {
                DBInfoDataTable cln = ((DBInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DBInfoDataTable();
            }
            
            internal void InitVars() {
                this.columnYear = base.Columns["Year"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnID = base.Columns["ID"];
                this.columnPrevID = base.Columns["PrevID"];
            }
            
            private void InitClass() {
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPrevID = new global::System.Data.DataColumn("PrevID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                        this.columnYear}, true));
                this.columnYear.AllowDBNull = false;
                this.columnStartDate.AllowDBNull = false;
                this.columnEndDate.AllowDBNull = false;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DBInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DBInfoRow);
            }
        }
        
        /// <summary>
        /// DBInfo の行
        /// </summary>
        public partial class DBInfoRow : global::System.Data.DataRow {
            
            private DBInfoDataTable tableDBInfo;
            
            internal DBInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDBInfo = ((DBInfoDataTable)(this.Table));
            }
            
            public short Year {
                get {
                    return ((short)(this[this.tableDBInfo.YearColumn]));
                }
                set {
                    this[this.tableDBInfo.YearColumn] = value;
                }
            }
            
            public global::System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableDBInfo.StartDateColumn]));
                }
                set {
                    this[this.tableDBInfo.StartDateColumn] = value;
                }
            }
            
            public global::System.DateTime EndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableDBInfo.EndDateColumn]));
                }
                set {
                    this[this.tableDBInfo.EndDateColumn] = value;
                }
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableDBInfo.IDColumn]));
                }
                set {
                    this[this.tableDBInfo.IDColumn] = value;
                }
            }
            
            public int PrevID {
                get {
                    if (this.IsPrevIDNull()) {
                        throw new global::System.Data.StrongTypingException("テーブル 'DBInfo' にある列 'PrevID' の値は DBNull です。", null);
                    }
                    return ((int)(this[this.tableDBInfo.PrevIDColumn]));
                }
                set {
                    this[this.tableDBInfo.PrevIDColumn] = value;
                }
            }
            
            public bool IsPrevIDNull() {
                return this.IsNull(this.tableDBInfo.PrevIDColumn);
            }
            
            public void SetPrevIDNull() {
                this[this.tableDBInfo.PrevIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}
