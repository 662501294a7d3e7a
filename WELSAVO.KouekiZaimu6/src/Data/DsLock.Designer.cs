namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// ロック状態のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsLock : global::System.Data.DataSet {

        public DsLock() {
            this.DataSetName = "DsLock";
            this.Tables.Add(new LockMonthDataTable());
            this.Tables.Add(new LockYearDataTable());
            this.Tables.Add(new LockBudGetDataTable());
            this.Tables.Add(new LockYearALLDataTable());
        }

        protected DsLock(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public LockMonthDataTable LockMonth {
            get { return ((LockMonthDataTable)(this.Tables["LockMonth"])); }
        }

        public LockYearDataTable LockYear {
            get { return ((LockYearDataTable)(this.Tables["LockYear"])); }
        }

        public LockBudGetDataTable LockBudGet {
            get { return ((LockBudGetDataTable)(this.Tables["LockBudGet"])); }
        }

        public LockYearALLDataTable LockYearALL {
            get { return ((LockYearALLDataTable)(this.Tables["LockYearALL"])); }
        }

        /// <summary>
        /// LockMonth
        /// </summary>
        [global::System.Serializable()]
        public partial class LockMonthDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<LockMonthRow> {

            public LockMonthDataTable() : base("LockMonth") {
            }

            protected LockMonthDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("集計ID", typeof(int), false);
                this.Col("事業区分ID", typeof(int), false);
                this.Col("略称", typeof(string));
                this.Col("Month", typeof(string));
                this.Col("StartDate", typeof(global::System.DateTime));
                this.Col("EndDate", typeof(global::System.DateTime));
                this.Col("IsLocked", typeof(bool));
                this.Key("集計ID", "事業区分ID");
            }


            public LockMonthRow NewLockMonthRow() {
                return ((LockMonthRow)(this.NewRow()));
            }

            public void AddLockMonthRow(LockMonthRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LockMonthRow(builder);
            }
        }

        /// <summary>
        /// LockMonth の行
        /// </summary>
        public partial class LockMonthRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal LockMonthRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public string Month { get { return this.Get<string>("Month"); } set { this["Month"] = value; } }
            public global::System.DateTime StartDate { get { return this.Get<global::System.DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public global::System.DateTime EndDate { get { return this.Get<global::System.DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public bool IsLocked { get { return this.Get<bool>("IsLocked"); } set { this["IsLocked"] = value; } }
        }

        /// <summary>
        /// LockYear
        /// </summary>
        [global::System.Serializable()]
        public partial class LockYearDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<LockYearRow> {

            public LockYearDataTable() : base("LockYear") {
            }

            protected LockYearDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("事業区分ID", typeof(int), false);
                this.Col("略称", typeof(string));
                this.Col("IsLocked", typeof(bool));
                this.Key("Year", "事業区分ID");
            }


            public LockYearRow NewLockYearRow() {
                return ((LockYearRow)(this.NewRow()));
            }

            public void AddLockYearRow(LockYearRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LockYearRow(builder);
            }
        }

        /// <summary>
        /// LockYear の行
        /// </summary>
        public partial class LockYearRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal LockYearRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool IsLocked { get { return this.Get<bool>("IsLocked"); } set { this["IsLocked"] = value; } }
        }

        /// <summary>
        /// LockBudGet
        /// </summary>
        [global::System.Serializable()]
        public partial class LockBudGetDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<LockBudGetRow> {

            public LockBudGetDataTable() : base("LockBudGet") {
            }

            protected LockBudGetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("事業区分ID", typeof(int), false);
                this.Col("略称", typeof(string));
                this.Col("IsLocked", typeof(bool));
                this.Key("Year", "事業区分ID");
            }


            public LockBudGetRow NewLockBudGetRow() {
                return ((LockBudGetRow)(this.NewRow()));
            }

            public void AddLockBudGetRow(LockBudGetRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LockBudGetRow(builder);
            }
        }

        /// <summary>
        /// LockBudGet の行
        /// </summary>
        public partial class LockBudGetRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal LockBudGetRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool IsLocked { get { return this.Get<bool>("IsLocked"); } set { this["IsLocked"] = value; } }
        }

        /// <summary>
        /// LockYearALL
        /// </summary>
        [global::System.Serializable()]
        public partial class LockYearALLDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<LockYearALLRow> {

            public LockYearALLDataTable() : base("LockYearALL") {
            }

            protected LockYearALLDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("事業区分ID", typeof(int), false);
                this.Col("略称", typeof(string));
                this.Col("IsLocked", typeof(bool));
                this.Key("Year", "事業区分ID");
            }


            public LockYearALLRow NewLockYearALLRow() {
                return ((LockYearALLRow)(this.NewRow()));
            }

            public void AddLockYearALLRow(LockYearALLRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LockYearALLRow(builder);
            }
        }

        /// <summary>
        /// LockYearALL の行
        /// </summary>
        public partial class LockYearALLRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal LockYearALLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public bool IsLocked { get { return this.Get<bool>("IsLocked"); } set { this["IsLocked"] = value; } }
        }
    }
}
