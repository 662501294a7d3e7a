namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 集計期間・科目集計のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsCalc : global::System.Data.DataSet {

        public DsCalc() {
            this.DataSetName = "DsCalc";
            this.Tables.Add(new M集計期間DataTable());
            this.Tables.Add(new S科目集計KDataTable());
        }

        protected DsCalc(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M集計期間DataTable M集計期間 {
            get { return ((M集計期間DataTable)(this.Tables["M集計期間"])); }
        }

        public S科目集計KDataTable S科目集計K {
            get { return ((S科目集計KDataTable)(this.Tables["S科目集計K"])); }
        }

        /// <summary>
        /// M集計期間
        /// </summary>
        [global::System.Serializable()]
        public partial class M集計期間DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M集計期間Row> {

            public M集計期間DataTable() : base("M集計期間") {
            }

            protected M集計期間DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("Year", typeof(short));
                this.Col("TermType", typeof(int));
                this.Col("TermName", typeof(string));
                this.Col("StartDate", typeof(global::System.DateTime));
                this.Col("EndDate", typeof(global::System.DateTime));
                this.Col("確定", typeof(bool));
                this.Key("ID");
            }


            public M集計期間Row NewM集計期間Row() {
                return ((M集計期間Row)(this.NewRow()));
            }

            public void AddM集計期間Row(M集計期間Row row) {
                this.Rows.Add(row);
            }

            public M集計期間Row FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M集計期間Row(builder);
            }

            /// <summary>集計期間の種類 (TermType)</summary>
            public enum IsType {
                /// <summary>月次</summary>
                月次 = 0,
                /// <summary>前年度決算</summary>
                前年度 = 1,
                /// <summary>開始残高</summary>
                開始日 = 2,
                /// <summary>決算</summary>
                日付範囲 = 5,
            }
        }

        /// <summary>
        /// M集計期間 の行
        /// </summary>
        public partial class M集計期間Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M集計期間Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int TermType { get { return this.Get<int>("TermType"); } set { this["TermType"] = value; } }
            public string TermName { get { return this.Get<string>("TermName"); } set { this["TermName"] = value; } }
            public global::System.DateTime StartDate { get { return this.Get<global::System.DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public global::System.DateTime EndDate { get { return this.Get<global::System.DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public bool 確定 { get { return this.Get<bool>("確定"); } set { this["確定"] = value; } }
        }

        /// <summary>
        /// S科目集計K
        /// </summary>
        [global::System.Serializable()]
        public partial class S科目集計KDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<S科目集計KRow> {

            public S科目集計KDataTable() : base("S科目集計K") {
            }

            protected S科目集計KDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("集計ID", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("借方計", typeof(decimal));
                this.Col("貸方計", typeof(decimal));
            }


            public S科目集計KRow NewS科目集計KRow() {
                return ((S科目集計KRow)(this.NewRow()));
            }

            public void AddS科目集計KRow(S科目集計KRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new S科目集計KRow(builder);
            }
        }

        /// <summary>
        /// S科目集計K の行
        /// </summary>
        public partial class S科目集計KRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal S科目集計KRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public decimal 借方計 { get { return this.Get<decimal>("借方計"); } set { this["借方計"] = value; } }
            public decimal 貸方計 { get { return this.Get<decimal>("貸方計"); } set { this["貸方計"] = value; } }
        }
    }
}
