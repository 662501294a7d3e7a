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


            public BCyuukiRow NewBCyuukiRow() {
                return ((BCyuukiRow)(this.NewRow()));
            }

            public void AddBCyuukiRow(BCyuukiRow row) {
                this.Rows.Add(row);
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

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public byte SegType { get { return this.Get<byte>("SegType"); } set { this["SegType"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public string Content_text { get { return this.Get<string>("Content_text"); } set { this["Content_text"] = value; } }
            public bool IsContent_textNull() { return this.IsNull("Content_text"); }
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


            public B予算Row NewB予算Row() {
                return ((B予算Row)(this.NewRow()));
            }

            public void AddB予算Row(B予算Row row) {
                this.Rows.Add(row);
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
            public bool Is日付Null() { return this.IsNull("日付"); }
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


            public B予算修正Row NewB予算修正Row() {
                return ((B予算修正Row)(this.NewRow()));
            }

            public void AddB予算修正Row(B予算修正Row row) {
                this.Rows.Add(row);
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


            public B事業区分予算明細Row NewB事業区分予算明細Row() {
                return ((B事業区分予算明細Row)(this.NewRow()));
            }

            public void AddB事業区分予算明細Row(B事業区分予算明細Row row) {
                this.Rows.Add(row);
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
            public bool Is備考2Null() { return this.IsNull("備考2"); }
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


            public B事業区分予算管理Row NewB事業区分予算管理Row() {
                return ((B事業区分予算管理Row)(this.NewRow()));
            }

            public void AddB事業区分予算管理Row(B事業区分予算管理Row row) {
                this.Rows.Add(row);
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


            public WBudgetInpPLRow NewWBudgetInpPLRow() {
                return ((WBudgetInpPLRow)(this.NewRow()));
            }

            public void AddWBudgetInpPLRow(WBudgetInpPLRow row) {
                this.Rows.Add(row);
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
            public bool IsMny2Null() { return this.IsNull("Mny2"); }
            public bool IsBiko1Null() { return this.IsNull("Biko1"); }
            public bool IsBiko2Null() { return this.IsNull("Biko2"); }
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


            public usp_BudgetInpRow Newusp_BudgetInpRow() {
                return ((usp_BudgetInpRow)(this.NewRow()));
            }

            public void Addusp_BudgetInpRow(usp_BudgetInpRow row) {
                this.Rows.Add(row);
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
            public string 備考1 { get { return this.Get<string>("備考1"); } set { this["備考1"] = value; } }
            public string 備考2 { get { return this.Get<string>("備考2"); } set { this["備考2"] = value; } }
            public int 集計先1 { get { return this.Get<int>("集計先1"); } set { this["集計先1"] = value; } }
            public int DrCFItemID { get { return this.Get<int>("DrCFItemID"); } set { this["DrCFItemID"] = value; } }
            public int CrCFItemID { get { return this.Get<int>("CrCFItemID"); } set { this["CrCFItemID"] = value; } }
            public bool Is入力IDNull() { return this.IsNull("入力ID"); }
            public bool Is予算1Null() { return this.IsNull("予算1"); }
            public bool Is予算2Null() { return this.IsNull("予算2"); }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
            public bool Is集計先1Null() { return this.IsNull("集計先1"); }
            public bool IsDrCFItemIDNull() { return this.IsNull("DrCFItemID"); }
            public bool IsCrCFItemIDNull() { return this.IsNull("CrCFItemID"); }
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
                this.Col("InpID", typeof(int));
                this.Col("ItemName", typeof(string));
                this.Col("BalanceType", typeof(int));
                this.Col("Budget", typeof(decimal));
                this.Col("HojyoID", typeof(int));
                this.Col("HojyoCD", typeof(int));
                this.Col("HojyoName", typeof(string));
                this.Col("HojyoBudGet", typeof(decimal));
                this.Col("HojyoBudGetTotal", typeof(decimal));
            }


            public usp_GetHojyoBudgetRow Newusp_GetHojyoBudgetRow() {
                return ((usp_GetHojyoBudgetRow)(this.NewRow()));
            }

            public void Addusp_GetHojyoBudgetRow(usp_GetHojyoBudgetRow row) {
                this.Rows.Add(row);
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

        }
    }
}
