namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 予算のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsBudget : global::System.Data.DataSet {

        public DsBudget() {
            this.DataSetName = "DsBudget";
            this.Tables.Add(new BCyuukiDataTable());
            this.Tables.Add(new B予算DataTable());
            this.Tables.Add(new B予算修正DataTable());
            this.Tables.Add(new B予算変更DataTable());
            this.Tables.Add(new B事業区分予算明細DataTable());
            this.Tables.Add(new B事業区分予算管理DataTable());
            this.Tables.Add(new WBudgetInpPLDataTable());
            this.Tables.Add(new usp_BudgetInpDataTable());
            this.Tables.Add(new usp_GetHojyoBudgetDataTable());
        }

        protected DsBudget(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public BCyuukiDataTable BCyuuki {
            get { return ((BCyuukiDataTable)(this.Tables["BCyuuki"])); }
        }

        public B予算DataTable B予算 {
            get { return ((B予算DataTable)(this.Tables["B予算"])); }
        }

        public B予算修正DataTable B予算修正 {
            get { return ((B予算修正DataTable)(this.Tables["B予算修正"])); }
        }

        public B予算変更DataTable B予算変更 {
            get { return ((B予算変更DataTable)(this.Tables["B予算変更"])); }
        }

        public B事業区分予算明細DataTable B事業区分予算明細 {
            get { return ((B事業区分予算明細DataTable)(this.Tables["B事業区分予算明細"])); }
        }

        public B事業区分予算管理DataTable B事業区分予算管理 {
            get { return ((B事業区分予算管理DataTable)(this.Tables["B事業区分予算管理"])); }
        }

        public WBudgetInpPLDataTable WBudgetInpPL {
            get { return ((WBudgetInpPLDataTable)(this.Tables["WBudgetInpPL"])); }
        }

        public usp_BudgetInpDataTable usp_BudgetInp {
            get { return ((usp_BudgetInpDataTable)(this.Tables["usp_BudgetInp"])); }
        }

        public usp_GetHojyoBudgetDataTable usp_GetHojyoBudget {
            get { return ((usp_GetHojyoBudgetDataTable)(this.Tables["usp_GetHojyoBudget"])); }
        }

        /// <summary>
        /// BCyuuki
        /// </summary>
        [global::System.Serializable()]
        public partial class BCyuukiDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<BCyuukiRow> {

            public BCyuukiDataTable() : base("BCyuuki") {
            }

            protected BCyuukiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ReportType", typeof(int), false);
                this.Col("Year", typeof(short), false);
                this.Col("SegType", typeof(byte), false);
                this.Col("SegID", typeof(int), false);
                this.Col("Content_text", typeof(string));
                this.Key("ReportType", "Year", "SegType", "SegID");
            }

            public global::System.Data.DataColumn ReportTypeColumn { get { return this.Columns["ReportType"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn SegTypeColumn { get { return this.Columns["SegType"]; } }
            public global::System.Data.DataColumn SegIDColumn { get { return this.Columns["SegID"]; } }
            public global::System.Data.DataColumn Content_textColumn { get { return this.Columns["Content_text"]; } }

            public BCyuukiRow NewBCyuukiRow() {
                return ((BCyuukiRow)(this.NewRow()));
            }

            public void AddBCyuukiRow(BCyuukiRow row) {
                this.Rows.Add(row);
            }

            public void RemoveBCyuukiRow(BCyuukiRow row) {
                this.Rows.Remove(row);
            }

            public BCyuukiRow FindByReportTypeYearSegTypeSegID(int ReportType, short Year, byte SegType, int SegID) {
                return this.FindRow(ReportType, Year, SegType, SegID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BCyuukiRow(builder);
            }
        }

        /// <summary>
        /// BCyuuki の行
        /// </summary>
        public partial class BCyuukiRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal BCyuukiRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ReportType { get { return this.Get<int>("ReportType"); } set { this["ReportType"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public byte SegType { get { return this.Get<byte>("SegType"); } set { this["SegType"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public string Content_text { get { return this.Get<string>("Content_text"); } set { this["Content_text"] = value; } }
            public bool IsContent_textNull() { return this.IsNull("Content_text"); }
            public void SetContent_textNull() { this.SetNull("Content_text"); }
        }

        /// <summary>
        /// B予算
        /// </summary>
        [global::System.Serializable()]
        public partial class B予算DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<B予算Row> {

            public B予算DataTable() : base("B予算") {
            }

            protected B予算DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("BudGetID", typeof(int));
                this.Col("Year", typeof(short));
                this.Col("BudGetType", typeof(int));
                this.Col("名称", typeof(string));
                this.Col("日付", typeof(global::System.DateTime));
                this.Col("修正中", typeof(bool));
                this.Key("BudGetID");
            }

            public global::System.Data.DataColumn BudGetIDColumn { get { return this.Columns["BudGetID"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn BudGetTypeColumn { get { return this.Columns["BudGetType"]; } }
            public global::System.Data.DataColumn 名称Column { get { return this.Columns["名称"]; } }
            public global::System.Data.DataColumn 日付Column { get { return this.Columns["日付"]; } }
            public global::System.Data.DataColumn 修正中Column { get { return this.Columns["修正中"]; } }

            public B予算Row NewB予算Row() {
                return ((B予算Row)(this.NewRow()));
            }

            public void AddB予算Row(B予算Row row) {
                this.Rows.Add(row);
            }

            public void RemoveB予算Row(B予算Row row) {
                this.Rows.Remove(row);
            }

            public B予算Row FindByBudGetID(int BudGetID) {
                return this.FindRow(BudGetID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new B予算Row(builder);
            }
        }

        /// <summary>
        /// B予算 の行
        /// </summary>
        public partial class B予算Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal B予算Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int BudGetID { get { return this.Get<int>("BudGetID"); } set { this["BudGetID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int BudGetType { get { return this.Get<int>("BudGetType"); } set { this["BudGetType"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public global::System.DateTime 日付 { get { return this.Get<global::System.DateTime>("日付"); } set { this["日付"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public bool Is名称Null() { return this.IsNull("名称"); }
            public void Set名称Null() { this.SetNull("名称"); }
            public bool Is日付Null() { return this.IsNull("日付"); }
            public void Set日付Null() { this.SetNull("日付"); }
        }

        /// <summary>
        /// B予算修正
        /// </summary>
        [global::System.Serializable()]
        public partial class B予算修正DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<B予算修正Row> {

            public B予算修正DataTable() : base("B予算修正") {
            }

            protected B予算修正DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("事業区分ID", typeof(int), false);
                this.Col("Year", typeof(short), false);
                this.Key("事業区分ID", "Year");
            }

            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }

            public B予算修正Row NewB予算修正Row() {
                return ((B予算修正Row)(this.NewRow()));
            }

            public void AddB予算修正Row(B予算修正Row row) {
                this.Rows.Add(row);
            }

            public void RemoveB予算修正Row(B予算修正Row row) {
                this.Rows.Remove(row);
            }

            public B予算修正Row FindBy事業区分IDYear(int 事業区分ID, short Year) {
                return this.FindRow(事業区分ID, Year);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new B予算修正Row(builder);
            }
        }

        /// <summary>
        /// B予算修正 の行
        /// </summary>
        public partial class B予算修正Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal B予算修正Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
        }

        /// <summary>
        /// B予算変更
        /// </summary>
        [global::System.Serializable()]
        public partial class B予算変更DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<B予算変更Row> {

            public B予算変更DataTable() : base("B予算変更") {
            }

            protected B予算変更DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("BudGetID", typeof(int));
                this.Col("事業区分ID", typeof(int));
            }

            public global::System.Data.DataColumn BudGetIDColumn { get { return this.Columns["BudGetID"]; } }
            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }

            public B予算変更Row NewB予算変更Row() {
                return ((B予算変更Row)(this.NewRow()));
            }

            public void AddB予算変更Row(B予算変更Row row) {
                this.Rows.Add(row);
            }

            public B予算変更Row AddB予算変更Row(int BudGetID, int 事業区分ID) {
                B予算変更Row rowB予算変更Row = ((B予算変更Row)(this.NewRow()));
                rowB予算変更Row["BudGetID"] = BudGetID;
                rowB予算変更Row["事業区分ID"] = 事業区分ID;
                this.Rows.Add(rowB予算変更Row);
                return rowB予算変更Row;
            }

            public void RemoveB予算変更Row(B予算変更Row row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new B予算変更Row(builder);
            }
        }

        /// <summary>
        /// B予算変更 の行
        /// </summary>
        public partial class B予算変更Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal B予算変更Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int BudGetID { get { return this.Get<int>("BudGetID"); } set { this["BudGetID"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
        }

        /// <summary>
        /// B事業区分予算明細
        /// </summary>
        [global::System.Serializable()]
        public partial class B事業区分予算明細DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<B事業区分予算明細Row> {

            public B事業区分予算明細DataTable() : base("B事業区分予算明細") {
            }

            protected B事業区分予算明細DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("BudGetID", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("Insider", typeof(bool));
                this.Col("予算", typeof(decimal));
                this.Col("備考1", typeof(string));
                this.Col("備考2", typeof(string));
            }

            public global::System.Data.DataColumn BudGetIDColumn { get { return this.Columns["BudGetID"]; } }
            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn InsiderColumn { get { return this.Columns["Insider"]; } }
            public global::System.Data.DataColumn 予算Column { get { return this.Columns["予算"]; } }
            public global::System.Data.DataColumn 備考1Column { get { return this.Columns["備考1"]; } }
            public global::System.Data.DataColumn 備考2Column { get { return this.Columns["備考2"]; } }

            public B事業区分予算明細Row NewB事業区分予算明細Row() {
                return ((B事業区分予算明細Row)(this.NewRow()));
            }

            public void AddB事業区分予算明細Row(B事業区分予算明細Row row) {
                this.Rows.Add(row);
            }

            public void RemoveB事業区分予算明細Row(B事業区分予算明細Row row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new B事業区分予算明細Row(builder);
            }
        }

        /// <summary>
        /// B事業区分予算明細 の行
        /// </summary>
        public partial class B事業区分予算明細Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal B事業区分予算明細Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int BudGetID { get { return this.Get<int>("BudGetID"); } set { this["BudGetID"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public bool Insider { get { return this.Get<bool>("Insider"); } set { this["Insider"] = value; } }
            public decimal 予算 { get { return this.Get<decimal>("予算"); } set { this["予算"] = value; } }
            public string 備考1 { get { return this.Get<string>("備考1"); } set { this["備考1"] = value; } }
            public string 備考2 { get { return this.Get<string>("備考2"); } set { this["備考2"] = value; } }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public void Set備考1Null() { this.SetNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
            public void Set備考2Null() { this.SetNull("備考2"); }
        }

        /// <summary>
        /// B事業区分予算管理
        /// </summary>
        [global::System.Serializable()]
        public partial class B事業区分予算管理DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<B事業区分予算管理Row> {

            public B事業区分予算管理DataTable() : base("B事業区分予算管理") {
            }

            protected B事業区分予算管理DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("BudGetID", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("BudGetType", typeof(int));
                this.Col("注記", typeof(string));
                this.Col("修正中", typeof(bool));
            }

            public global::System.Data.DataColumn BudGetIDColumn { get { return this.Columns["BudGetID"]; } }
            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn BudGetTypeColumn { get { return this.Columns["BudGetType"]; } }
            public global::System.Data.DataColumn 注記Column { get { return this.Columns["注記"]; } }
            public global::System.Data.DataColumn 修正中Column { get { return this.Columns["修正中"]; } }

            public B事業区分予算管理Row NewB事業区分予算管理Row() {
                return ((B事業区分予算管理Row)(this.NewRow()));
            }

            public void AddB事業区分予算管理Row(B事業区分予算管理Row row) {
                this.Rows.Add(row);
            }

            public void RemoveB事業区分予算管理Row(B事業区分予算管理Row row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new B事業区分予算管理Row(builder);
            }
        }

        /// <summary>
        /// B事業区分予算管理 の行
        /// </summary>
        public partial class B事業区分予算管理Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal B事業区分予算管理Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int BudGetID { get { return this.Get<int>("BudGetID"); } set { this["BudGetID"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int BudGetType { get { return this.Get<int>("BudGetType"); } set { this["BudGetType"] = value; } }
            public string 注記 { get { return this.Get<string>("注記"); } set { this["注記"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public bool Is注記Null() { return this.IsNull("注記"); }
            public void Set注記Null() { this.SetNull("注記"); }
        }

        /// <summary>
        /// WBudgetInpPL
        /// </summary>
        [global::System.Serializable()]
        public partial class WBudgetInpPLDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<WBudgetInpPLRow> {

            public WBudgetInpPLDataTable() : base("WBudgetInpPL") {
            }

            protected WBudgetInpPLDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("Mny1", typeof(decimal));
                this.Col("Mny2", typeof(decimal));
                this.Col("Biko1", typeof(string));
                this.Col("Biko2", typeof(string));
                this.Col("Relation", typeof(int));
                this.Col("RelationMinus", typeof(int));
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn Mny1Column { get { return this.Columns["Mny1"]; } }
            public global::System.Data.DataColumn Mny2Column { get { return this.Columns["Mny2"]; } }
            public global::System.Data.DataColumn Biko1Column { get { return this.Columns["Biko1"]; } }
            public global::System.Data.DataColumn Biko2Column { get { return this.Columns["Biko2"]; } }
            public global::System.Data.DataColumn RelationColumn { get { return this.Columns["Relation"]; } }
            public global::System.Data.DataColumn RelationMinusColumn { get { return this.Columns["RelationMinus"]; } }

            public WBudgetInpPLRow NewWBudgetInpPLRow() {
                return ((WBudgetInpPLRow)(this.NewRow()));
            }

            public void AddWBudgetInpPLRow(WBudgetInpPLRow row) {
                this.Rows.Add(row);
            }

            public void RemoveWBudgetInpPLRow(WBudgetInpPLRow row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WBudgetInpPLRow(builder);
            }
        }

        /// <summary>
        /// WBudgetInpPL の行
        /// </summary>
        public partial class WBudgetInpPLRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal WBudgetInpPLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public decimal Mny1 { get { return this.Get<decimal>("Mny1"); } set { this["Mny1"] = value; } }
            public decimal Mny2 { get { return this.Get<decimal>("Mny2"); } set { this["Mny2"] = value; } }
            public string Biko1 { get { return this.Get<string>("Biko1"); } set { this["Biko1"] = value; } }
            public string Biko2 { get { return this.Get<string>("Biko2"); } set { this["Biko2"] = value; } }
            public int Relation { get { return this.Get<int>("Relation"); } set { this["Relation"] = value; } }
            public int RelationMinus { get { return this.Get<int>("RelationMinus"); } set { this["RelationMinus"] = value; } }
            public bool IsMny1Null() { return this.IsNull("Mny1"); }
            public void SetMny1Null() { this.SetNull("Mny1"); }
            public bool IsMny2Null() { return this.IsNull("Mny2"); }
            public void SetMny2Null() { this.SetNull("Mny2"); }
            public bool IsBiko1Null() { return this.IsNull("Biko1"); }
            public void SetBiko1Null() { this.SetNull("Biko1"); }
            public bool IsBiko2Null() { return this.IsNull("Biko2"); }
            public void SetBiko2Null() { this.SetNull("Biko2"); }
        }

        /// <summary>
        /// usp_BudgetInp
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_BudgetInpDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_BudgetInpRow> {

            public usp_BudgetInpDataTable() : base("usp_BudgetInp") {
            }

            protected usp_BudgetInpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("科目ID", typeof(string));
                this.Col("入力ID", typeof(int));
                this.Col("大中小細", typeof(byte));
                this.Col("科目表示用", typeof(string));
                this.Col("資負正収支", typeof(byte));
                this.Col("科目性質ID", typeof(byte));
                this.Col("予算1", typeof(decimal));
                this.Col("予算2", typeof(decimal));
                this.Col("予算3", typeof(decimal));
                this.Col("備考1", typeof(string));
                this.Col("備考2", typeof(string));
                this.Col("集計先1", typeof(int));
                this.Col("DrCFItemID", typeof(int));
                this.Col("CrCFItemID", typeof(int));
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 入力IDColumn { get { return this.Columns["入力ID"]; } }
            public global::System.Data.DataColumn 大中小細Column { get { return this.Columns["大中小細"]; } }
            public global::System.Data.DataColumn 科目表示用Column { get { return this.Columns["科目表示用"]; } }
            public global::System.Data.DataColumn 資負正収支Column { get { return this.Columns["資負正収支"]; } }
            public global::System.Data.DataColumn 科目性質IDColumn { get { return this.Columns["科目性質ID"]; } }
            public global::System.Data.DataColumn 予算1Column { get { return this.Columns["予算1"]; } }
            public global::System.Data.DataColumn 予算2Column { get { return this.Columns["予算2"]; } }
            public global::System.Data.DataColumn 予算3Column { get { return this.Columns["予算3"]; } }
            public global::System.Data.DataColumn 備考1Column { get { return this.Columns["備考1"]; } }
            public global::System.Data.DataColumn 備考2Column { get { return this.Columns["備考2"]; } }
            public global::System.Data.DataColumn 集計先1Column { get { return this.Columns["集計先1"]; } }
            public global::System.Data.DataColumn DrCFItemIDColumn { get { return this.Columns["DrCFItemID"]; } }
            public global::System.Data.DataColumn CrCFItemIDColumn { get { return this.Columns["CrCFItemID"]; } }

            public usp_BudgetInpRow Newusp_BudgetInpRow() {
                return ((usp_BudgetInpRow)(this.NewRow()));
            }

            public void Addusp_BudgetInpRow(usp_BudgetInpRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_BudgetInpRow(usp_BudgetInpRow row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_BudgetInpRow(builder);
            }
        }

        /// <summary>
        /// usp_BudgetInp の行
        /// </summary>
        public partial class usp_BudgetInpRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_BudgetInpRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public int 入力ID { get { return this.Get<int>("入力ID"); } set { this["入力ID"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public string 科目表示用 { get { return this.Get<string>("科目表示用"); } set { this["科目表示用"] = value; } }
            public byte 資負正収支 { get { return this.Get<byte>("資負正収支"); } set { this["資負正収支"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public decimal 予算1 { get { return this.Get<decimal>("予算1"); } set { this["予算1"] = value; } }
            public decimal 予算2 { get { return this.Get<decimal>("予算2"); } set { this["予算2"] = value; } }
            public decimal 予算3 { get { return this.Get<decimal>("予算3"); } set { this["予算3"] = value; } }
            public string 備考1 { get { return this.Get<string>("備考1"); } set { this["備考1"] = value; } }
            public string 備考2 { get { return this.Get<string>("備考2"); } set { this["備考2"] = value; } }
            public int 集計先1 { get { return this.Get<int>("集計先1"); } set { this["集計先1"] = value; } }
            public int DrCFItemID { get { return this.Get<int>("DrCFItemID"); } set { this["DrCFItemID"] = value; } }
            public int CrCFItemID { get { return this.Get<int>("CrCFItemID"); } set { this["CrCFItemID"] = value; } }
            public bool Is入力IDNull() { return this.IsNull("入力ID"); }
            public void Set入力IDNull() { this.SetNull("入力ID"); }
            public bool Is予算1Null() { return this.IsNull("予算1"); }
            public void Set予算1Null() { this.SetNull("予算1"); }
            public bool Is予算2Null() { return this.IsNull("予算2"); }
            public void Set予算2Null() { this.SetNull("予算2"); }
            public bool Is予算3Null() { return this.IsNull("予算3"); }
            public void Set予算3Null() { this.SetNull("予算3"); }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public void Set備考1Null() { this.SetNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
            public void Set備考2Null() { this.SetNull("備考2"); }
            public bool Is集計先1Null() { return this.IsNull("集計先1"); }
            public void Set集計先1Null() { this.SetNull("集計先1"); }
            public bool IsDrCFItemIDNull() { return this.IsNull("DrCFItemID"); }
            public void SetDrCFItemIDNull() { this.SetNull("DrCFItemID"); }
            public bool IsCrCFItemIDNull() { return this.IsNull("CrCFItemID"); }
            public void SetCrCFItemIDNull() { this.SetNull("CrCFItemID"); }
        }

        /// <summary>
        /// usp_GetHojyoBudget
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_GetHojyoBudgetDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_GetHojyoBudgetRow> {

            public usp_GetHojyoBudgetDataTable() : base("usp_GetHojyoBudget") {
            }

            protected usp_GetHojyoBudgetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("HojyoID", typeof(int));
                this.Col("科目ID", typeof(string));
                this.Col("入力ID", typeof(int));
                this.Col("HojyoCD", typeof(int));
                this.Col("科目表示用", typeof(string));
                this.Col("名称", typeof(string));
                this.Col("予算", typeof(decimal));
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn HojyoIDColumn { get { return this.Columns["HojyoID"]; } }
            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 入力IDColumn { get { return this.Columns["入力ID"]; } }
            public global::System.Data.DataColumn HojyoCDColumn { get { return this.Columns["HojyoCD"]; } }
            public global::System.Data.DataColumn 科目表示用Column { get { return this.Columns["科目表示用"]; } }
            public global::System.Data.DataColumn 名称Column { get { return this.Columns["名称"]; } }
            public global::System.Data.DataColumn 予算Column { get { return this.Columns["予算"]; } }

            public usp_GetHojyoBudgetRow Newusp_GetHojyoBudgetRow() {
                return ((usp_GetHojyoBudgetRow)(this.NewRow()));
            }

            public void Addusp_GetHojyoBudgetRow(usp_GetHojyoBudgetRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_GetHojyoBudgetRow(usp_GetHojyoBudgetRow row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_GetHojyoBudgetRow(builder);
            }
        }

        /// <summary>
        /// usp_GetHojyoBudget の行
        /// </summary>
        public partial class usp_GetHojyoBudgetRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_GetHojyoBudgetRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public int 入力ID { get { return this.Get<int>("入力ID"); } set { this["入力ID"] = value; } }
            public int HojyoCD { get { return this.Get<int>("HojyoCD"); } set { this["HojyoCD"] = value; } }
            public string 科目表示用 { get { return this.Get<string>("科目表示用"); } set { this["科目表示用"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public decimal 予算 { get { return this.Get<decimal>("予算"); } set { this["予算"] = value; } }
            public bool Is入力IDNull() { return this.IsNull("入力ID"); }
            public void Set入力IDNull() { this.SetNull("入力ID"); }
            public bool Is予算Null() { return this.IsNull("予算"); }
            public void Set予算Null() { this.SetNull("予算"); }
        }
    }
}
