namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 消費税申告書のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsTaxDeclarationDoc : global::System.Data.DataSet {

        public DsTaxDeclarationDoc() {
            this.DataSetName = "DsTaxDeclarationDoc";
            this.Tables.Add(new M消費税基礎DataTable());
            this.Tables.Add(new M特定収入内訳DataTable());
            this.Tables.Add(new M特定収入内訳ItemDataTable());
            this.Tables.Add(new T事業区分別売上高DataTable());
            this.Tables.Add(new T消費税決算数字DataTable());
            this.Tables.Add(new T特定収入内訳DataTable());
            this.Tables.Add(new T調整消費税等DataTable());
            this.Tables.Add(new TaxInpDataTable());
            this.Tables.Add(new TokuDetailSourceDataTable());
            this.Tables.Add(new usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("M特定収入内訳_M特定収入内訳Item", new global::System.Data.DataColumn[] { this.M特定収入内訳.YearColumn, this.M特定収入内訳.SectionNoColumn }, new global::System.Data.DataColumn[] { this.M特定収入内訳Item.YearColumn, this.M特定収入内訳Item.SectionNoColumn }, false));
        }

        protected DsTaxDeclarationDoc(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M消費税基礎DataTable M消費税基礎 {
            get { return ((M消費税基礎DataTable)(this.Tables["M消費税基礎"])); }
        }

        public M特定収入内訳DataTable M特定収入内訳 {
            get { return ((M特定収入内訳DataTable)(this.Tables["M特定収入内訳"])); }
        }

        public M特定収入内訳ItemDataTable M特定収入内訳Item {
            get { return ((M特定収入内訳ItemDataTable)(this.Tables["M特定収入内訳Item"])); }
        }

        public T事業区分別売上高DataTable T事業区分別売上高 {
            get { return ((T事業区分別売上高DataTable)(this.Tables["T事業区分別売上高"])); }
        }

        public T消費税決算数字DataTable T消費税決算数字 {
            get { return ((T消費税決算数字DataTable)(this.Tables["T消費税決算数字"])); }
        }

        public T特定収入内訳DataTable T特定収入内訳 {
            get { return ((T特定収入内訳DataTable)(this.Tables["T特定収入内訳"])); }
        }

        public T調整消費税等DataTable T調整消費税等 {
            get { return ((T調整消費税等DataTable)(this.Tables["T調整消費税等"])); }
        }

        public TaxInpDataTable TaxInp {
            get { return ((TaxInpDataTable)(this.Tables["TaxInp"])); }
        }

        public TokuDetailSourceDataTable TokuDetailSource {
            get { return ((TokuDetailSourceDataTable)(this.Tables["TokuDetailSource"])); }
        }

        public usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable usp_TaxIDSummaryGroupByTaxIDInvoiceSegType {
            get { return ((usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable)(this.Tables["usp_TaxIDSummaryGroupByTaxIDInvoiceSegType"])); }
        }

        /// <summary>
        /// M消費税基礎
        /// </summary>
        [global::System.Serializable()]
        public partial class M消費税基礎DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M消費税基礎Row> {

            public M消費税基礎DataTable() : base("M消費税基礎") {
            }

            protected M消費税基礎DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("中間国", typeof(decimal));
                this.Col("中間地", typeof(decimal));
                this.Col("仕入税1", typeof(decimal));
                this.Col("仕入税2", typeof(decimal));
                this.Col("共特税1", typeof(decimal));
                this.Col("共特税2", typeof(decimal));
                this.Col("割賦別", typeof(short));
                this.Col("基準売上", typeof(decimal));
                this.Col("延払別", typeof(short));
                this.Col("控除別", typeof(short));
                this.Col("控除別1", typeof(short));
                this.Col("控除別2", typeof(short));
                this.Col("提出年", typeof(short));
                this.Col("提出日", typeof(short));
                this.Col("提出月", typeof(short));
                this.Col("特収税1", typeof(decimal));
                this.Col("特収税2", typeof(decimal));
                this.Col("現金別", typeof(short));
                this.Col("申告別", typeof(byte));
                this.Col("短縮別", typeof(short));
                this.Col("税率", typeof(short));
                this.Col("税計算方法仕入1", typeof(byte));
                this.Col("税計算方法仕入2", typeof(byte));
                this.Col("税計算方法売上1", typeof(byte));
                this.Col("税計算方法売上2", typeof(byte));
                this.Col("自年", typeof(short));
                this.Col("自日", typeof(byte));
                this.Col("自月", typeof(byte));
                this.Col("至年", typeof(short));
                this.Col("至日", typeof(byte));
                this.Col("至月", typeof(byte));
                this.Col("規22条1", typeof(short));
                this.Col("課税別", typeof(byte));
                this.Col("課税割1", typeof(short));
                this.Col("課税割2", typeof(short));
                this.Col("調整子1", typeof(decimal));
                this.Col("調整子2", typeof(decimal));
                this.Col("調整母1", typeof(decimal));
                this.Col("調整母2", typeof(decimal));
                this.Col("通算別", typeof(short));
                this.Col("進行別", typeof(short));
                this.Key("Year");
            }

            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 中間国Column { get { return this.Columns["中間国"]; } }
            public global::System.Data.DataColumn 中間地Column { get { return this.Columns["中間地"]; } }
            public global::System.Data.DataColumn 仕入税1Column { get { return this.Columns["仕入税1"]; } }
            public global::System.Data.DataColumn 仕入税2Column { get { return this.Columns["仕入税2"]; } }
            public global::System.Data.DataColumn 共特税1Column { get { return this.Columns["共特税1"]; } }
            public global::System.Data.DataColumn 共特税2Column { get { return this.Columns["共特税2"]; } }
            public global::System.Data.DataColumn 割賦別Column { get { return this.Columns["割賦別"]; } }
            public global::System.Data.DataColumn 基準売上Column { get { return this.Columns["基準売上"]; } }
            public global::System.Data.DataColumn 延払別Column { get { return this.Columns["延払別"]; } }
            public global::System.Data.DataColumn 控除別Column { get { return this.Columns["控除別"]; } }
            public global::System.Data.DataColumn 控除別1Column { get { return this.Columns["控除別1"]; } }
            public global::System.Data.DataColumn 控除別2Column { get { return this.Columns["控除別2"]; } }
            public global::System.Data.DataColumn 提出年Column { get { return this.Columns["提出年"]; } }
            public global::System.Data.DataColumn 提出日Column { get { return this.Columns["提出日"]; } }
            public global::System.Data.DataColumn 提出月Column { get { return this.Columns["提出月"]; } }
            public global::System.Data.DataColumn 特収税1Column { get { return this.Columns["特収税1"]; } }
            public global::System.Data.DataColumn 特収税2Column { get { return this.Columns["特収税2"]; } }
            public global::System.Data.DataColumn 現金別Column { get { return this.Columns["現金別"]; } }
            public global::System.Data.DataColumn 申告別Column { get { return this.Columns["申告別"]; } }
            public global::System.Data.DataColumn 短縮別Column { get { return this.Columns["短縮別"]; } }
            public global::System.Data.DataColumn 税率Column { get { return this.Columns["税率"]; } }
            public global::System.Data.DataColumn 税計算方法仕入1Column { get { return this.Columns["税計算方法仕入1"]; } }
            public global::System.Data.DataColumn 税計算方法仕入2Column { get { return this.Columns["税計算方法仕入2"]; } }
            public global::System.Data.DataColumn 税計算方法売上1Column { get { return this.Columns["税計算方法売上1"]; } }
            public global::System.Data.DataColumn 税計算方法売上2Column { get { return this.Columns["税計算方法売上2"]; } }
            public global::System.Data.DataColumn 自年Column { get { return this.Columns["自年"]; } }
            public global::System.Data.DataColumn 自日Column { get { return this.Columns["自日"]; } }
            public global::System.Data.DataColumn 自月Column { get { return this.Columns["自月"]; } }
            public global::System.Data.DataColumn 至年Column { get { return this.Columns["至年"]; } }
            public global::System.Data.DataColumn 至日Column { get { return this.Columns["至日"]; } }
            public global::System.Data.DataColumn 至月Column { get { return this.Columns["至月"]; } }
            public global::System.Data.DataColumn 規22条1Column { get { return this.Columns["規22条1"]; } }
            public global::System.Data.DataColumn 課税別Column { get { return this.Columns["課税別"]; } }
            public global::System.Data.DataColumn 課税割1Column { get { return this.Columns["課税割1"]; } }
            public global::System.Data.DataColumn 課税割2Column { get { return this.Columns["課税割2"]; } }
            public global::System.Data.DataColumn 調整子1Column { get { return this.Columns["調整子1"]; } }
            public global::System.Data.DataColumn 調整子2Column { get { return this.Columns["調整子2"]; } }
            public global::System.Data.DataColumn 調整母1Column { get { return this.Columns["調整母1"]; } }
            public global::System.Data.DataColumn 調整母2Column { get { return this.Columns["調整母2"]; } }
            public global::System.Data.DataColumn 通算別Column { get { return this.Columns["通算別"]; } }
            public global::System.Data.DataColumn 進行別Column { get { return this.Columns["進行別"]; } }

            public M消費税基礎Row NewM消費税基礎Row() {
                return ((M消費税基礎Row)(this.NewRow()));
            }

            public void AddM消費税基礎Row(M消費税基礎Row row) {
                this.Rows.Add(row);
            }

            public void RemoveM消費税基礎Row(M消費税基礎Row row) {
                this.Rows.Remove(row);
            }

            public M消費税基礎Row FindByYear(short Year) {
                return this.FindRow(Year);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M消費税基礎Row(builder);
            }
        }

        /// <summary>
        /// M消費税基礎 の行
        /// </summary>
        public partial class M消費税基礎Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M消費税基礎Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public decimal 中間国 { get { return this.Get<decimal>("中間国"); } set { this["中間国"] = value; } }
            public decimal 中間地 { get { return this.Get<decimal>("中間地"); } set { this["中間地"] = value; } }
            public decimal 仕入税1 { get { return this.Get<decimal>("仕入税1"); } set { this["仕入税1"] = value; } }
            public decimal 仕入税2 { get { return this.Get<decimal>("仕入税2"); } set { this["仕入税2"] = value; } }
            public decimal 共特税1 { get { return this.Get<decimal>("共特税1"); } set { this["共特税1"] = value; } }
            public decimal 共特税2 { get { return this.Get<decimal>("共特税2"); } set { this["共特税2"] = value; } }
            public short 割賦別 { get { return this.Get<short>("割賦別"); } set { this["割賦別"] = value; } }
            public decimal 基準売上 { get { return this.Get<decimal>("基準売上"); } set { this["基準売上"] = value; } }
            public short 延払別 { get { return this.Get<short>("延払別"); } set { this["延払別"] = value; } }
            public short 控除別 { get { return this.Get<short>("控除別"); } set { this["控除別"] = value; } }
            public short 控除別1 { get { return this.Get<short>("控除別1"); } set { this["控除別1"] = value; } }
            public short 控除別2 { get { return this.Get<short>("控除別2"); } set { this["控除別2"] = value; } }
            public short 提出年 { get { return this.Get<short>("提出年"); } set { this["提出年"] = value; } }
            public short 提出日 { get { return this.Get<short>("提出日"); } set { this["提出日"] = value; } }
            public short 提出月 { get { return this.Get<short>("提出月"); } set { this["提出月"] = value; } }
            public decimal 特収税1 { get { return this.Get<decimal>("特収税1"); } set { this["特収税1"] = value; } }
            public decimal 特収税2 { get { return this.Get<decimal>("特収税2"); } set { this["特収税2"] = value; } }
            public short 現金別 { get { return this.Get<short>("現金別"); } set { this["現金別"] = value; } }
            public byte 申告別 { get { return this.Get<byte>("申告別"); } set { this["申告別"] = value; } }
            public short 短縮別 { get { return this.Get<short>("短縮別"); } set { this["短縮別"] = value; } }
            public short 税率 { get { return this.Get<short>("税率"); } set { this["税率"] = value; } }
            public byte 税計算方法仕入1 { get { return this.Get<byte>("税計算方法仕入1"); } set { this["税計算方法仕入1"] = value; } }
            public byte 税計算方法仕入2 { get { return this.Get<byte>("税計算方法仕入2"); } set { this["税計算方法仕入2"] = value; } }
            public byte 税計算方法売上1 { get { return this.Get<byte>("税計算方法売上1"); } set { this["税計算方法売上1"] = value; } }
            public byte 税計算方法売上2 { get { return this.Get<byte>("税計算方法売上2"); } set { this["税計算方法売上2"] = value; } }
            public short 自年 { get { return this.Get<short>("自年"); } set { this["自年"] = value; } }
            public byte 自日 { get { return this.Get<byte>("自日"); } set { this["自日"] = value; } }
            public byte 自月 { get { return this.Get<byte>("自月"); } set { this["自月"] = value; } }
            public short 至年 { get { return this.Get<short>("至年"); } set { this["至年"] = value; } }
            public byte 至日 { get { return this.Get<byte>("至日"); } set { this["至日"] = value; } }
            public byte 至月 { get { return this.Get<byte>("至月"); } set { this["至月"] = value; } }
            public short 規22条1 { get { return this.Get<short>("規22条1"); } set { this["規22条1"] = value; } }
            public byte 課税別 { get { return this.Get<byte>("課税別"); } set { this["課税別"] = value; } }
            public short 課税割1 { get { return this.Get<short>("課税割1"); } set { this["課税割1"] = value; } }
            public short 課税割2 { get { return this.Get<short>("課税割2"); } set { this["課税割2"] = value; } }
            public decimal 調整子1 { get { return this.Get<decimal>("調整子1"); } set { this["調整子1"] = value; } }
            public decimal 調整子2 { get { return this.Get<decimal>("調整子2"); } set { this["調整子2"] = value; } }
            public decimal 調整母1 { get { return this.Get<decimal>("調整母1"); } set { this["調整母1"] = value; } }
            public decimal 調整母2 { get { return this.Get<decimal>("調整母2"); } set { this["調整母2"] = value; } }
            public short 通算別 { get { return this.Get<short>("通算別"); } set { this["通算別"] = value; } }
            public short 進行別 { get { return this.Get<short>("進行別"); } set { this["進行別"] = value; } }
            public bool Is中間国Null() { return this.IsNull("中間国"); }
            public void Set中間国Null() { this.SetNull("中間国"); }
            public bool Is中間地Null() { return this.IsNull("中間地"); }
            public void Set中間地Null() { this.SetNull("中間地"); }
            public bool Is仕入税1Null() { return this.IsNull("仕入税1"); }
            public void Set仕入税1Null() { this.SetNull("仕入税1"); }
            public bool Is仕入税2Null() { return this.IsNull("仕入税2"); }
            public void Set仕入税2Null() { this.SetNull("仕入税2"); }
            public bool Is共特税1Null() { return this.IsNull("共特税1"); }
            public void Set共特税1Null() { this.SetNull("共特税1"); }
            public bool Is共特税2Null() { return this.IsNull("共特税2"); }
            public void Set共特税2Null() { this.SetNull("共特税2"); }
            public bool Is割賦別Null() { return this.IsNull("割賦別"); }
            public void Set割賦別Null() { this.SetNull("割賦別"); }
            public bool Is基準売上Null() { return this.IsNull("基準売上"); }
            public void Set基準売上Null() { this.SetNull("基準売上"); }
            public bool Is延払別Null() { return this.IsNull("延払別"); }
            public void Set延払別Null() { this.SetNull("延払別"); }
            public bool Is控除別Null() { return this.IsNull("控除別"); }
            public void Set控除別Null() { this.SetNull("控除別"); }
            public bool Is控除別1Null() { return this.IsNull("控除別1"); }
            public void Set控除別1Null() { this.SetNull("控除別1"); }
            public bool Is控除別2Null() { return this.IsNull("控除別2"); }
            public void Set控除別2Null() { this.SetNull("控除別2"); }
            public bool Is提出年Null() { return this.IsNull("提出年"); }
            public void Set提出年Null() { this.SetNull("提出年"); }
            public bool Is提出日Null() { return this.IsNull("提出日"); }
            public void Set提出日Null() { this.SetNull("提出日"); }
            public bool Is提出月Null() { return this.IsNull("提出月"); }
            public void Set提出月Null() { this.SetNull("提出月"); }
            public bool Is特収税1Null() { return this.IsNull("特収税1"); }
            public void Set特収税1Null() { this.SetNull("特収税1"); }
            public bool Is特収税2Null() { return this.IsNull("特収税2"); }
            public void Set特収税2Null() { this.SetNull("特収税2"); }
            public bool Is現金別Null() { return this.IsNull("現金別"); }
            public void Set現金別Null() { this.SetNull("現金別"); }
            public bool Is申告別Null() { return this.IsNull("申告別"); }
            public void Set申告別Null() { this.SetNull("申告別"); }
            public bool Is短縮別Null() { return this.IsNull("短縮別"); }
            public void Set短縮別Null() { this.SetNull("短縮別"); }
            public bool Is税率Null() { return this.IsNull("税率"); }
            public void Set税率Null() { this.SetNull("税率"); }
            public bool Is税計算方法仕入1Null() { return this.IsNull("税計算方法仕入1"); }
            public void Set税計算方法仕入1Null() { this.SetNull("税計算方法仕入1"); }
            public bool Is税計算方法仕入2Null() { return this.IsNull("税計算方法仕入2"); }
            public void Set税計算方法仕入2Null() { this.SetNull("税計算方法仕入2"); }
            public bool Is税計算方法売上1Null() { return this.IsNull("税計算方法売上1"); }
            public void Set税計算方法売上1Null() { this.SetNull("税計算方法売上1"); }
            public bool Is税計算方法売上2Null() { return this.IsNull("税計算方法売上2"); }
            public void Set税計算方法売上2Null() { this.SetNull("税計算方法売上2"); }
            public bool Is自年Null() { return this.IsNull("自年"); }
            public void Set自年Null() { this.SetNull("自年"); }
            public bool Is自日Null() { return this.IsNull("自日"); }
            public void Set自日Null() { this.SetNull("自日"); }
            public bool Is自月Null() { return this.IsNull("自月"); }
            public void Set自月Null() { this.SetNull("自月"); }
            public bool Is至年Null() { return this.IsNull("至年"); }
            public void Set至年Null() { this.SetNull("至年"); }
            public bool Is至日Null() { return this.IsNull("至日"); }
            public void Set至日Null() { this.SetNull("至日"); }
            public bool Is至月Null() { return this.IsNull("至月"); }
            public void Set至月Null() { this.SetNull("至月"); }
            public bool Is規22条1Null() { return this.IsNull("規22条1"); }
            public void Set規22条1Null() { this.SetNull("規22条1"); }
            public bool Is課税別Null() { return this.IsNull("課税別"); }
            public void Set課税別Null() { this.SetNull("課税別"); }
            public bool Is課税割1Null() { return this.IsNull("課税割1"); }
            public void Set課税割1Null() { this.SetNull("課税割1"); }
            public bool Is課税割2Null() { return this.IsNull("課税割2"); }
            public void Set課税割2Null() { this.SetNull("課税割2"); }
            public bool Is調整子1Null() { return this.IsNull("調整子1"); }
            public void Set調整子1Null() { this.SetNull("調整子1"); }
            public bool Is調整子2Null() { return this.IsNull("調整子2"); }
            public void Set調整子2Null() { this.SetNull("調整子2"); }
            public bool Is調整母1Null() { return this.IsNull("調整母1"); }
            public void Set調整母1Null() { this.SetNull("調整母1"); }
            public bool Is調整母2Null() { return this.IsNull("調整母2"); }
            public void Set調整母2Null() { this.SetNull("調整母2"); }
            public bool Is通算別Null() { return this.IsNull("通算別"); }
            public void Set通算別Null() { this.SetNull("通算別"); }
            public bool Is進行別Null() { return this.IsNull("進行別"); }
            public void Set進行別Null() { this.SetNull("進行別"); }
        }

        /// <summary>
        /// M特定収入内訳
        /// </summary>
        [global::System.Serializable()]
        public partial class M特定収入内訳DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M特定収入内訳Row> {

            public M特定収入内訳DataTable() : base("M特定収入内訳") {
            }

            protected M特定収入内訳DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("SectionNo", typeof(int), false);
                this.Col("Year", typeof(short), false);
                this.Col("IsFix", typeof(bool));
                this.Col("SectionName", typeof(string));
                this.Key("Year", "SectionNo");
            }

            public global::System.Data.DataColumn SectionNoColumn { get { return this.Columns["SectionNo"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn IsFixColumn { get { return this.Columns["IsFix"]; } }
            public global::System.Data.DataColumn SectionNameColumn { get { return this.Columns["SectionName"]; } }

            public M特定収入内訳Row NewM特定収入内訳Row() {
                return ((M特定収入内訳Row)(this.NewRow()));
            }

            public void AddM特定収入内訳Row(M特定収入内訳Row row) {
                this.Rows.Add(row);
            }

            public void RemoveM特定収入内訳Row(M特定収入内訳Row row) {
                this.Rows.Remove(row);
            }

            public M特定収入内訳Row FindByYearSectionNo(short Year, int SectionNo) {
                return this.FindRow(Year, SectionNo);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M特定収入内訳Row(builder);
            }
        }

        /// <summary>
        /// M特定収入内訳 の行
        /// </summary>
        public partial class M特定収入内訳Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M特定収入内訳Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int SectionNo { get { return this.Get<int>("SectionNo"); } set { this["SectionNo"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public bool IsFix { get { return this.Get<bool>("IsFix"); } set { this["IsFix"] = value; } }
            public string SectionName { get { return this.Get<string>("SectionName"); } set { this["SectionName"] = value; } }
            public bool IsSectionNameNull() { return this.IsNull("SectionName"); }
            public void SetSectionNameNull() { this.SetNull("SectionName"); }

            public M特定収入内訳ItemRow[] GetM特定収入内訳ItemRows() {
                return this.Children<M特定収入内訳ItemRow>("M特定収入内訳_M特定収入内訳Item");
            }
        }

        /// <summary>
        /// M特定収入内訳Item
        /// </summary>
        [global::System.Serializable()]
        public partial class M特定収入内訳ItemDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M特定収入内訳ItemRow> {

            public M特定収入内訳ItemDataTable() : base("M特定収入内訳Item") {
            }

            protected M特定収入内訳ItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int), false);
                this.Col("SectionNo", typeof(int), false);
                this.Col("Year", typeof(short), false);
                this.Key("Year", "SectionNo", "ItemID");
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn SectionNoColumn { get { return this.Columns["SectionNo"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }

            public M特定収入内訳ItemRow NewM特定収入内訳ItemRow() {
                return ((M特定収入内訳ItemRow)(this.NewRow()));
            }

            public void AddM特定収入内訳ItemRow(M特定収入内訳ItemRow row) {
                this.Rows.Add(row);
            }

            public void RemoveM特定収入内訳ItemRow(M特定収入内訳ItemRow row) {
                this.Rows.Remove(row);
            }

            public M特定収入内訳ItemRow FindByYearSectionNoItemID(short Year, int SectionNo, int ItemID) {
                return this.FindRow(Year, SectionNo, ItemID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M特定収入内訳ItemRow(builder);
            }
        }

        /// <summary>
        /// M特定収入内訳Item の行
        /// </summary>
        public partial class M特定収入内訳ItemRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M特定収入内訳ItemRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int SectionNo { get { return this.Get<int>("SectionNo"); } set { this["SectionNo"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }

            public M特定収入内訳Row M特定収入内訳Row {
                get { return ((M特定収入内訳Row)(this.GetParentRow(this.Table.ParentRelations["M特定収入内訳_M特定収入内訳Item"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["M特定収入内訳_M特定収入内訳Item"]); }
            }
        }

        /// <summary>
        /// T事業区分別売上高
        /// </summary>
        [global::System.Serializable()]
        public partial class T事業区分別売上高DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<T事業区分別売上高Row> {

            public T事業区分別売上高DataTable() : base("T事業区分別売上高") {
            }

            protected T事業区分別売上高DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("事業区分別売上高", typeof(int), false);
                this.Col("事業区分", typeof(int));
                this.Col("決算金額", typeof(decimal));
                this.Col("決算金額10", typeof(decimal));
                this.Col("決算金額3", typeof(decimal));
                this.Col("決算金額5", typeof(decimal));
                this.Col("決算金額8", typeof(decimal));
                this.Col("決算金額軽8", typeof(decimal));
                this.Col("税抜金額", typeof(decimal));
                this.Col("税抜金額10", typeof(decimal));
                this.Col("税抜金額3", typeof(decimal));
                this.Col("税抜金額5", typeof(decimal));
                this.Col("税抜金額8", typeof(decimal));
                this.Col("税抜金額軽8", typeof(decimal));
                this.Col("税込金額", typeof(decimal));
                this.Col("税込金額10", typeof(decimal));
                this.Col("税込金額3", typeof(decimal));
                this.Col("税込金額5", typeof(decimal));
                this.Col("税込金額8", typeof(decimal));
                this.Col("税込金額軽8", typeof(decimal));
                this.Col("訂正後金額", typeof(decimal));
                this.Key("Year", "事業区分別売上高");
            }

            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 事業区分別売上高Column { get { return this.Columns["事業区分別売上高"]; } }
            public global::System.Data.DataColumn 事業区分Column { get { return this.Columns["事業区分"]; } }
            public global::System.Data.DataColumn 決算金額Column { get { return this.Columns["決算金額"]; } }
            public global::System.Data.DataColumn 決算金額10Column { get { return this.Columns["決算金額10"]; } }
            public global::System.Data.DataColumn 決算金額3Column { get { return this.Columns["決算金額3"]; } }
            public global::System.Data.DataColumn 決算金額5Column { get { return this.Columns["決算金額5"]; } }
            public global::System.Data.DataColumn 決算金額8Column { get { return this.Columns["決算金額8"]; } }
            public global::System.Data.DataColumn 決算金額軽8Column { get { return this.Columns["決算金額軽8"]; } }
            public global::System.Data.DataColumn 税抜金額Column { get { return this.Columns["税抜金額"]; } }
            public global::System.Data.DataColumn 税抜金額10Column { get { return this.Columns["税抜金額10"]; } }
            public global::System.Data.DataColumn 税抜金額3Column { get { return this.Columns["税抜金額3"]; } }
            public global::System.Data.DataColumn 税抜金額5Column { get { return this.Columns["税抜金額5"]; } }
            public global::System.Data.DataColumn 税抜金額8Column { get { return this.Columns["税抜金額8"]; } }
            public global::System.Data.DataColumn 税抜金額軽8Column { get { return this.Columns["税抜金額軽8"]; } }
            public global::System.Data.DataColumn 税込金額Column { get { return this.Columns["税込金額"]; } }
            public global::System.Data.DataColumn 税込金額10Column { get { return this.Columns["税込金額10"]; } }
            public global::System.Data.DataColumn 税込金額3Column { get { return this.Columns["税込金額3"]; } }
            public global::System.Data.DataColumn 税込金額5Column { get { return this.Columns["税込金額5"]; } }
            public global::System.Data.DataColumn 税込金額8Column { get { return this.Columns["税込金額8"]; } }
            public global::System.Data.DataColumn 税込金額軽8Column { get { return this.Columns["税込金額軽8"]; } }
            public global::System.Data.DataColumn 訂正後金額Column { get { return this.Columns["訂正後金額"]; } }

            public T事業区分別売上高Row NewT事業区分別売上高Row() {
                return ((T事業区分別売上高Row)(this.NewRow()));
            }

            public void AddT事業区分別売上高Row(T事業区分別売上高Row row) {
                this.Rows.Add(row);
            }

            public void RemoveT事業区分別売上高Row(T事業区分別売上高Row row) {
                this.Rows.Remove(row);
            }

            public T事業区分別売上高Row FindByYear事業区分別売上高(short Year, int 事業区分別売上高) {
                return this.FindRow(Year, 事業区分別売上高);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T事業区分別売上高Row(builder);
            }
        }

        /// <summary>
        /// T事業区分別売上高 の行
        /// </summary>
        public partial class T事業区分別売上高Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal T事業区分別売上高Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 事業区分別売上高 { get { return this.Get<int>("事業区分別売上高"); } set { this["事業区分別売上高"] = value; } }
            public int 事業区分 { get { return this.Get<int>("事業区分"); } set { this["事業区分"] = value; } }
            public decimal 決算金額 { get { return this.Get<decimal>("決算金額"); } set { this["決算金額"] = value; } }
            public decimal 決算金額10 { get { return this.Get<decimal>("決算金額10"); } set { this["決算金額10"] = value; } }
            public decimal 決算金額3 { get { return this.Get<decimal>("決算金額3"); } set { this["決算金額3"] = value; } }
            public decimal 決算金額5 { get { return this.Get<decimal>("決算金額5"); } set { this["決算金額5"] = value; } }
            public decimal 決算金額8 { get { return this.Get<decimal>("決算金額8"); } set { this["決算金額8"] = value; } }
            public decimal 決算金額軽8 { get { return this.Get<decimal>("決算金額軽8"); } set { this["決算金額軽8"] = value; } }
            public decimal 税抜金額 { get { return this.Get<decimal>("税抜金額"); } set { this["税抜金額"] = value; } }
            public decimal 税抜金額10 { get { return this.Get<decimal>("税抜金額10"); } set { this["税抜金額10"] = value; } }
            public decimal 税抜金額3 { get { return this.Get<decimal>("税抜金額3"); } set { this["税抜金額3"] = value; } }
            public decimal 税抜金額5 { get { return this.Get<decimal>("税抜金額5"); } set { this["税抜金額5"] = value; } }
            public decimal 税抜金額8 { get { return this.Get<decimal>("税抜金額8"); } set { this["税抜金額8"] = value; } }
            public decimal 税抜金額軽8 { get { return this.Get<decimal>("税抜金額軽8"); } set { this["税抜金額軽8"] = value; } }
            public decimal 税込金額 { get { return this.Get<decimal>("税込金額"); } set { this["税込金額"] = value; } }
            public decimal 税込金額10 { get { return this.Get<decimal>("税込金額10"); } set { this["税込金額10"] = value; } }
            public decimal 税込金額3 { get { return this.Get<decimal>("税込金額3"); } set { this["税込金額3"] = value; } }
            public decimal 税込金額5 { get { return this.Get<decimal>("税込金額5"); } set { this["税込金額5"] = value; } }
            public decimal 税込金額8 { get { return this.Get<decimal>("税込金額8"); } set { this["税込金額8"] = value; } }
            public decimal 税込金額軽8 { get { return this.Get<decimal>("税込金額軽8"); } set { this["税込金額軽8"] = value; } }
            public decimal 訂正後金額 { get { return this.Get<decimal>("訂正後金額"); } set { this["訂正後金額"] = value; } }
            public bool Is決算金額Null() { return this.IsNull("決算金額"); }
            public void Set決算金額Null() { this.SetNull("決算金額"); }
            public bool Is決算金額10Null() { return this.IsNull("決算金額10"); }
            public void Set決算金額10Null() { this.SetNull("決算金額10"); }
            public bool Is決算金額3Null() { return this.IsNull("決算金額3"); }
            public void Set決算金額3Null() { this.SetNull("決算金額3"); }
            public bool Is決算金額5Null() { return this.IsNull("決算金額5"); }
            public void Set決算金額5Null() { this.SetNull("決算金額5"); }
            public bool Is決算金額8Null() { return this.IsNull("決算金額8"); }
            public void Set決算金額8Null() { this.SetNull("決算金額8"); }
            public bool Is決算金額軽8Null() { return this.IsNull("決算金額軽8"); }
            public void Set決算金額軽8Null() { this.SetNull("決算金額軽8"); }
            public bool Is税抜金額Null() { return this.IsNull("税抜金額"); }
            public void Set税抜金額Null() { this.SetNull("税抜金額"); }
            public bool Is税抜金額10Null() { return this.IsNull("税抜金額10"); }
            public void Set税抜金額10Null() { this.SetNull("税抜金額10"); }
            public bool Is税抜金額3Null() { return this.IsNull("税抜金額3"); }
            public void Set税抜金額3Null() { this.SetNull("税抜金額3"); }
            public bool Is税抜金額5Null() { return this.IsNull("税抜金額5"); }
            public void Set税抜金額5Null() { this.SetNull("税抜金額5"); }
            public bool Is税抜金額8Null() { return this.IsNull("税抜金額8"); }
            public void Set税抜金額8Null() { this.SetNull("税抜金額8"); }
            public bool Is税抜金額軽8Null() { return this.IsNull("税抜金額軽8"); }
            public void Set税抜金額軽8Null() { this.SetNull("税抜金額軽8"); }
            public bool Is税込金額Null() { return this.IsNull("税込金額"); }
            public void Set税込金額Null() { this.SetNull("税込金額"); }
            public bool Is税込金額10Null() { return this.IsNull("税込金額10"); }
            public void Set税込金額10Null() { this.SetNull("税込金額10"); }
            public bool Is税込金額3Null() { return this.IsNull("税込金額3"); }
            public void Set税込金額3Null() { this.SetNull("税込金額3"); }
            public bool Is税込金額5Null() { return this.IsNull("税込金額5"); }
            public void Set税込金額5Null() { this.SetNull("税込金額5"); }
            public bool Is税込金額8Null() { return this.IsNull("税込金額8"); }
            public void Set税込金額8Null() { this.SetNull("税込金額8"); }
            public bool Is税込金額軽8Null() { return this.IsNull("税込金額軽8"); }
            public void Set税込金額軽8Null() { this.SetNull("税込金額軽8"); }
            public bool Is訂正後金額Null() { return this.IsNull("訂正後金額"); }
            public void Set訂正後金額Null() { this.SetNull("訂正後金額"); }
        }

        /// <summary>
        /// T消費税決算数字
        /// </summary>
        [global::System.Serializable()]
        public partial class T消費税決算数字DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<T消費税決算数字Row> {

            public T消費税決算数字DataTable() : base("T消費税決算数字") {
            }

            protected T消費税決算数字DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("InvoiceSegType", typeof(int), false);
                this.Col("Year", typeof(short), false);
                this.Col("消費税ID", typeof(int), false);
                this.Col("ins_date", typeof(global::System.DateTime));
                this.Col("upd_date", typeof(global::System.DateTime));
                this.Col("決算金額", typeof(decimal));
                this.Col("税抜金額", typeof(decimal));
                this.Col("税抜金額_1", typeof(decimal));
                this.Col("税抜金額_2", typeof(decimal));
                this.Col("税計算方法", typeof(byte));
                this.Col("税計算方法_1", typeof(byte));
                this.Col("税計算方法_2", typeof(byte));
                this.Col("税込金額", typeof(decimal));
                this.Col("税込金額_1", typeof(decimal));
                this.Col("税込金額_2", typeof(decimal));
                this.Col("経過措置税区分税額", typeof(decimal));
                this.Col("経過措置税区分税額_1", typeof(decimal));
                this.Col("経過措置税区分税額_2", typeof(decimal));
                this.Col("訂正後金額", typeof(decimal));
                this.Key("Year", "消費税ID", "InvoiceSegType");
            }

            public global::System.Data.DataColumn InvoiceSegTypeColumn { get { return this.Columns["InvoiceSegType"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 消費税IDColumn { get { return this.Columns["消費税ID"]; } }
            public global::System.Data.DataColumn ins_dateColumn { get { return this.Columns["ins_date"]; } }
            public global::System.Data.DataColumn upd_dateColumn { get { return this.Columns["upd_date"]; } }
            public global::System.Data.DataColumn 決算金額Column { get { return this.Columns["決算金額"]; } }
            public global::System.Data.DataColumn 税抜金額Column { get { return this.Columns["税抜金額"]; } }
            public global::System.Data.DataColumn 税抜金額_1Column { get { return this.Columns["税抜金額_1"]; } }
            public global::System.Data.DataColumn 税抜金額_2Column { get { return this.Columns["税抜金額_2"]; } }
            public global::System.Data.DataColumn 税計算方法Column { get { return this.Columns["税計算方法"]; } }
            public global::System.Data.DataColumn 税計算方法_1Column { get { return this.Columns["税計算方法_1"]; } }
            public global::System.Data.DataColumn 税計算方法_2Column { get { return this.Columns["税計算方法_2"]; } }
            public global::System.Data.DataColumn 税込金額Column { get { return this.Columns["税込金額"]; } }
            public global::System.Data.DataColumn 税込金額_1Column { get { return this.Columns["税込金額_1"]; } }
            public global::System.Data.DataColumn 税込金額_2Column { get { return this.Columns["税込金額_2"]; } }
            public global::System.Data.DataColumn 経過措置税区分税額Column { get { return this.Columns["経過措置税区分税額"]; } }
            public global::System.Data.DataColumn 経過措置税区分税額_1Column { get { return this.Columns["経過措置税区分税額_1"]; } }
            public global::System.Data.DataColumn 経過措置税区分税額_2Column { get { return this.Columns["経過措置税区分税額_2"]; } }
            public global::System.Data.DataColumn 訂正後金額Column { get { return this.Columns["訂正後金額"]; } }

            public T消費税決算数字Row NewT消費税決算数字Row() {
                return ((T消費税決算数字Row)(this.NewRow()));
            }

            public void AddT消費税決算数字Row(T消費税決算数字Row row) {
                this.Rows.Add(row);
            }

            public void RemoveT消費税決算数字Row(T消費税決算数字Row row) {
                this.Rows.Remove(row);
            }

            public T消費税決算数字Row FindByYear消費税IDInvoiceSegType(short Year, int 消費税ID, int InvoiceSegType) {
                return this.FindRow(Year, 消費税ID, InvoiceSegType);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T消費税決算数字Row(builder);
            }
        }

        /// <summary>
        /// T消費税決算数字 の行
        /// </summary>
        public partial class T消費税決算数字Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal T消費税決算数字Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int InvoiceSegType { get { return this.Get<int>("InvoiceSegType"); } set { this["InvoiceSegType"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 消費税ID { get { return this.Get<int>("消費税ID"); } set { this["消費税ID"] = value; } }
            public global::System.DateTime ins_date { get { return this.Get<global::System.DateTime>("ins_date"); } set { this["ins_date"] = value; } }
            public global::System.DateTime upd_date { get { return this.Get<global::System.DateTime>("upd_date"); } set { this["upd_date"] = value; } }
            public decimal 決算金額 { get { return this.Get<decimal>("決算金額"); } set { this["決算金額"] = value; } }
            public decimal 税抜金額 { get { return this.Get<decimal>("税抜金額"); } set { this["税抜金額"] = value; } }
            public decimal 税抜金額_1 { get { return this.Get<decimal>("税抜金額_1"); } set { this["税抜金額_1"] = value; } }
            public decimal 税抜金額_2 { get { return this.Get<decimal>("税抜金額_2"); } set { this["税抜金額_2"] = value; } }
            public byte 税計算方法 { get { return this.Get<byte>("税計算方法"); } set { this["税計算方法"] = value; } }
            public byte 税計算方法_1 { get { return this.Get<byte>("税計算方法_1"); } set { this["税計算方法_1"] = value; } }
            public byte 税計算方法_2 { get { return this.Get<byte>("税計算方法_2"); } set { this["税計算方法_2"] = value; } }
            public decimal 税込金額 { get { return this.Get<decimal>("税込金額"); } set { this["税込金額"] = value; } }
            public decimal 税込金額_1 { get { return this.Get<decimal>("税込金額_1"); } set { this["税込金額_1"] = value; } }
            public decimal 税込金額_2 { get { return this.Get<decimal>("税込金額_2"); } set { this["税込金額_2"] = value; } }
            public decimal 経過措置税区分税額 { get { return this.Get<decimal>("経過措置税区分税額"); } set { this["経過措置税区分税額"] = value; } }
            public decimal 経過措置税区分税額_1 { get { return this.Get<decimal>("経過措置税区分税額_1"); } set { this["経過措置税区分税額_1"] = value; } }
            public decimal 経過措置税区分税額_2 { get { return this.Get<decimal>("経過措置税区分税額_2"); } set { this["経過措置税区分税額_2"] = value; } }
            public decimal 訂正後金額 { get { return this.Get<decimal>("訂正後金額"); } set { this["訂正後金額"] = value; } }
            public bool Isins_dateNull() { return this.IsNull("ins_date"); }
            public void Setins_dateNull() { this.SetNull("ins_date"); }
            public bool Isupd_dateNull() { return this.IsNull("upd_date"); }
            public void Setupd_dateNull() { this.SetNull("upd_date"); }
            public bool Is決算金額Null() { return this.IsNull("決算金額"); }
            public void Set決算金額Null() { this.SetNull("決算金額"); }
            public bool Is税抜金額Null() { return this.IsNull("税抜金額"); }
            public void Set税抜金額Null() { this.SetNull("税抜金額"); }
            public bool Is税抜金額_1Null() { return this.IsNull("税抜金額_1"); }
            public void Set税抜金額_1Null() { this.SetNull("税抜金額_1"); }
            public bool Is税抜金額_2Null() { return this.IsNull("税抜金額_2"); }
            public void Set税抜金額_2Null() { this.SetNull("税抜金額_2"); }
            public bool Is税計算方法Null() { return this.IsNull("税計算方法"); }
            public void Set税計算方法Null() { this.SetNull("税計算方法"); }
            public bool Is税計算方法_1Null() { return this.IsNull("税計算方法_1"); }
            public void Set税計算方法_1Null() { this.SetNull("税計算方法_1"); }
            public bool Is税計算方法_2Null() { return this.IsNull("税計算方法_2"); }
            public void Set税計算方法_2Null() { this.SetNull("税計算方法_2"); }
            public bool Is税込金額Null() { return this.IsNull("税込金額"); }
            public void Set税込金額Null() { this.SetNull("税込金額"); }
            public bool Is税込金額_1Null() { return this.IsNull("税込金額_1"); }
            public void Set税込金額_1Null() { this.SetNull("税込金額_1"); }
            public bool Is税込金額_2Null() { return this.IsNull("税込金額_2"); }
            public void Set税込金額_2Null() { this.SetNull("税込金額_2"); }
            public bool Is経過措置税区分税額Null() { return this.IsNull("経過措置税区分税額"); }
            public void Set経過措置税区分税額Null() { this.SetNull("経過措置税区分税額"); }
            public bool Is経過措置税区分税額_1Null() { return this.IsNull("経過措置税区分税額_1"); }
            public void Set経過措置税区分税額_1Null() { this.SetNull("経過措置税区分税額_1"); }
            public bool Is経過措置税区分税額_2Null() { return this.IsNull("経過措置税区分税額_2"); }
            public void Set経過措置税区分税額_2Null() { this.SetNull("経過措置税区分税額_2"); }
            public bool Is訂正後金額Null() { return this.IsNull("訂正後金額"); }
            public void Set訂正後金額Null() { this.SetNull("訂正後金額"); }
        }

        /// <summary>
        /// T特定収入内訳
        /// </summary>
        [global::System.Serializable()]
        public partial class T特定収入内訳DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<T特定収入内訳Row> {

            public T特定収入内訳DataTable() : base("T特定収入内訳") {
            }

            protected T特定収入内訳DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("項目", typeof(int), false);
                this.Col("使途特定", typeof(decimal));
                this.Col("使途特定10", typeof(decimal));
                this.Col("使途特定5", typeof(decimal));
                this.Col("使途特定8", typeof(decimal));
                this.Col("使途特定軽8", typeof(decimal));
                this.Col("共通対応", typeof(decimal));
                this.Col("共通対応10", typeof(decimal));
                this.Col("共通対応5", typeof(decimal));
                this.Col("共通対応8", typeof(decimal));
                this.Col("共通対応軽8", typeof(decimal));
                this.Col("内容", typeof(string));
                this.Col("特定収入", typeof(decimal));
                this.Col("特定収入10", typeof(decimal));
                this.Col("特定収入5", typeof(decimal));
                this.Col("特定収入8", typeof(decimal));
                this.Col("特定収入軽8", typeof(decimal));
                this.Col("課税対応", typeof(decimal));
                this.Col("課税対応10", typeof(decimal));
                this.Col("課税対応5", typeof(decimal));
                this.Col("課税対応8", typeof(decimal));
                this.Col("課税対応軽8", typeof(decimal));
                this.Col("譲渡以外収入", typeof(decimal));
                this.Col("譲渡以外収入10", typeof(decimal));
                this.Col("譲渡以外収入5", typeof(decimal));
                this.Col("譲渡以外収入8", typeof(decimal));
                this.Col("譲渡以外収入軽8", typeof(decimal));
                this.Key("Year", "項目");
            }

            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 項目Column { get { return this.Columns["項目"]; } }
            public global::System.Data.DataColumn 使途特定Column { get { return this.Columns["使途特定"]; } }
            public global::System.Data.DataColumn 使途特定10Column { get { return this.Columns["使途特定10"]; } }
            public global::System.Data.DataColumn 使途特定5Column { get { return this.Columns["使途特定5"]; } }
            public global::System.Data.DataColumn 使途特定8Column { get { return this.Columns["使途特定8"]; } }
            public global::System.Data.DataColumn 使途特定軽8Column { get { return this.Columns["使途特定軽8"]; } }
            public global::System.Data.DataColumn 共通対応Column { get { return this.Columns["共通対応"]; } }
            public global::System.Data.DataColumn 共通対応10Column { get { return this.Columns["共通対応10"]; } }
            public global::System.Data.DataColumn 共通対応5Column { get { return this.Columns["共通対応5"]; } }
            public global::System.Data.DataColumn 共通対応8Column { get { return this.Columns["共通対応8"]; } }
            public global::System.Data.DataColumn 共通対応軽8Column { get { return this.Columns["共通対応軽8"]; } }
            public global::System.Data.DataColumn 内容Column { get { return this.Columns["内容"]; } }
            public global::System.Data.DataColumn 特定収入Column { get { return this.Columns["特定収入"]; } }
            public global::System.Data.DataColumn 特定収入10Column { get { return this.Columns["特定収入10"]; } }
            public global::System.Data.DataColumn 特定収入5Column { get { return this.Columns["特定収入5"]; } }
            public global::System.Data.DataColumn 特定収入8Column { get { return this.Columns["特定収入8"]; } }
            public global::System.Data.DataColumn 特定収入軽8Column { get { return this.Columns["特定収入軽8"]; } }
            public global::System.Data.DataColumn 課税対応Column { get { return this.Columns["課税対応"]; } }
            public global::System.Data.DataColumn 課税対応10Column { get { return this.Columns["課税対応10"]; } }
            public global::System.Data.DataColumn 課税対応5Column { get { return this.Columns["課税対応5"]; } }
            public global::System.Data.DataColumn 課税対応8Column { get { return this.Columns["課税対応8"]; } }
            public global::System.Data.DataColumn 課税対応軽8Column { get { return this.Columns["課税対応軽8"]; } }
            public global::System.Data.DataColumn 譲渡以外収入Column { get { return this.Columns["譲渡以外収入"]; } }
            public global::System.Data.DataColumn 譲渡以外収入10Column { get { return this.Columns["譲渡以外収入10"]; } }
            public global::System.Data.DataColumn 譲渡以外収入5Column { get { return this.Columns["譲渡以外収入5"]; } }
            public global::System.Data.DataColumn 譲渡以外収入8Column { get { return this.Columns["譲渡以外収入8"]; } }
            public global::System.Data.DataColumn 譲渡以外収入軽8Column { get { return this.Columns["譲渡以外収入軽8"]; } }

            public T特定収入内訳Row NewT特定収入内訳Row() {
                return ((T特定収入内訳Row)(this.NewRow()));
            }

            public void AddT特定収入内訳Row(T特定収入内訳Row row) {
                this.Rows.Add(row);
            }

            public void RemoveT特定収入内訳Row(T特定収入内訳Row row) {
                this.Rows.Remove(row);
            }

            public T特定収入内訳Row FindByYear項目(short Year, int 項目) {
                return this.FindRow(Year, 項目);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T特定収入内訳Row(builder);
            }
        }

        /// <summary>
        /// T特定収入内訳 の行
        /// </summary>
        public partial class T特定収入内訳Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal T特定収入内訳Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 項目 { get { return this.Get<int>("項目"); } set { this["項目"] = value; } }
            public decimal 使途特定 { get { return this.Get<decimal>("使途特定"); } set { this["使途特定"] = value; } }
            public decimal 使途特定10 { get { return this.Get<decimal>("使途特定10"); } set { this["使途特定10"] = value; } }
            public decimal 使途特定5 { get { return this.Get<decimal>("使途特定5"); } set { this["使途特定5"] = value; } }
            public decimal 使途特定8 { get { return this.Get<decimal>("使途特定8"); } set { this["使途特定8"] = value; } }
            public decimal 使途特定軽8 { get { return this.Get<decimal>("使途特定軽8"); } set { this["使途特定軽8"] = value; } }
            public decimal 共通対応 { get { return this.Get<decimal>("共通対応"); } set { this["共通対応"] = value; } }
            public decimal 共通対応10 { get { return this.Get<decimal>("共通対応10"); } set { this["共通対応10"] = value; } }
            public decimal 共通対応5 { get { return this.Get<decimal>("共通対応5"); } set { this["共通対応5"] = value; } }
            public decimal 共通対応8 { get { return this.Get<decimal>("共通対応8"); } set { this["共通対応8"] = value; } }
            public decimal 共通対応軽8 { get { return this.Get<decimal>("共通対応軽8"); } set { this["共通対応軽8"] = value; } }
            public string 内容 { get { return this.Get<string>("内容"); } set { this["内容"] = value; } }
            public decimal 特定収入 { get { return this.Get<decimal>("特定収入"); } set { this["特定収入"] = value; } }
            public decimal 特定収入10 { get { return this.Get<decimal>("特定収入10"); } set { this["特定収入10"] = value; } }
            public decimal 特定収入5 { get { return this.Get<decimal>("特定収入5"); } set { this["特定収入5"] = value; } }
            public decimal 特定収入8 { get { return this.Get<decimal>("特定収入8"); } set { this["特定収入8"] = value; } }
            public decimal 特定収入軽8 { get { return this.Get<decimal>("特定収入軽8"); } set { this["特定収入軽8"] = value; } }
            public decimal 課税対応 { get { return this.Get<decimal>("課税対応"); } set { this["課税対応"] = value; } }
            public decimal 課税対応10 { get { return this.Get<decimal>("課税対応10"); } set { this["課税対応10"] = value; } }
            public decimal 課税対応5 { get { return this.Get<decimal>("課税対応5"); } set { this["課税対応5"] = value; } }
            public decimal 課税対応8 { get { return this.Get<decimal>("課税対応8"); } set { this["課税対応8"] = value; } }
            public decimal 課税対応軽8 { get { return this.Get<decimal>("課税対応軽8"); } set { this["課税対応軽8"] = value; } }
            public decimal 譲渡以外収入 { get { return this.Get<decimal>("譲渡以外収入"); } set { this["譲渡以外収入"] = value; } }
            public decimal 譲渡以外収入10 { get { return this.Get<decimal>("譲渡以外収入10"); } set { this["譲渡以外収入10"] = value; } }
            public decimal 譲渡以外収入5 { get { return this.Get<decimal>("譲渡以外収入5"); } set { this["譲渡以外収入5"] = value; } }
            public decimal 譲渡以外収入8 { get { return this.Get<decimal>("譲渡以外収入8"); } set { this["譲渡以外収入8"] = value; } }
            public decimal 譲渡以外収入軽8 { get { return this.Get<decimal>("譲渡以外収入軽8"); } set { this["譲渡以外収入軽8"] = value; } }
            public bool Is使途特定Null() { return this.IsNull("使途特定"); }
            public void Set使途特定Null() { this.SetNull("使途特定"); }
            public bool Is使途特定10Null() { return this.IsNull("使途特定10"); }
            public void Set使途特定10Null() { this.SetNull("使途特定10"); }
            public bool Is使途特定5Null() { return this.IsNull("使途特定5"); }
            public void Set使途特定5Null() { this.SetNull("使途特定5"); }
            public bool Is使途特定8Null() { return this.IsNull("使途特定8"); }
            public void Set使途特定8Null() { this.SetNull("使途特定8"); }
            public bool Is使途特定軽8Null() { return this.IsNull("使途特定軽8"); }
            public void Set使途特定軽8Null() { this.SetNull("使途特定軽8"); }
            public bool Is共通対応Null() { return this.IsNull("共通対応"); }
            public void Set共通対応Null() { this.SetNull("共通対応"); }
            public bool Is共通対応10Null() { return this.IsNull("共通対応10"); }
            public void Set共通対応10Null() { this.SetNull("共通対応10"); }
            public bool Is共通対応5Null() { return this.IsNull("共通対応5"); }
            public void Set共通対応5Null() { this.SetNull("共通対応5"); }
            public bool Is共通対応8Null() { return this.IsNull("共通対応8"); }
            public void Set共通対応8Null() { this.SetNull("共通対応8"); }
            public bool Is共通対応軽8Null() { return this.IsNull("共通対応軽8"); }
            public void Set共通対応軽8Null() { this.SetNull("共通対応軽8"); }
            public bool Is内容Null() { return this.IsNull("内容"); }
            public void Set内容Null() { this.SetNull("内容"); }
            public bool Is特定収入Null() { return this.IsNull("特定収入"); }
            public void Set特定収入Null() { this.SetNull("特定収入"); }
            public bool Is特定収入10Null() { return this.IsNull("特定収入10"); }
            public void Set特定収入10Null() { this.SetNull("特定収入10"); }
            public bool Is特定収入5Null() { return this.IsNull("特定収入5"); }
            public void Set特定収入5Null() { this.SetNull("特定収入5"); }
            public bool Is特定収入8Null() { return this.IsNull("特定収入8"); }
            public void Set特定収入8Null() { this.SetNull("特定収入8"); }
            public bool Is特定収入軽8Null() { return this.IsNull("特定収入軽8"); }
            public void Set特定収入軽8Null() { this.SetNull("特定収入軽8"); }
            public bool Is課税対応Null() { return this.IsNull("課税対応"); }
            public void Set課税対応Null() { this.SetNull("課税対応"); }
            public bool Is課税対応10Null() { return this.IsNull("課税対応10"); }
            public void Set課税対応10Null() { this.SetNull("課税対応10"); }
            public bool Is課税対応5Null() { return this.IsNull("課税対応5"); }
            public void Set課税対応5Null() { this.SetNull("課税対応5"); }
            public bool Is課税対応8Null() { return this.IsNull("課税対応8"); }
            public void Set課税対応8Null() { this.SetNull("課税対応8"); }
            public bool Is課税対応軽8Null() { return this.IsNull("課税対応軽8"); }
            public void Set課税対応軽8Null() { this.SetNull("課税対応軽8"); }
            public bool Is譲渡以外収入Null() { return this.IsNull("譲渡以外収入"); }
            public void Set譲渡以外収入Null() { this.SetNull("譲渡以外収入"); }
            public bool Is譲渡以外収入10Null() { return this.IsNull("譲渡以外収入10"); }
            public void Set譲渡以外収入10Null() { this.SetNull("譲渡以外収入10"); }
            public bool Is譲渡以外収入5Null() { return this.IsNull("譲渡以外収入5"); }
            public void Set譲渡以外収入5Null() { this.SetNull("譲渡以外収入5"); }
            public bool Is譲渡以外収入8Null() { return this.IsNull("譲渡以外収入8"); }
            public void Set譲渡以外収入8Null() { this.SetNull("譲渡以外収入8"); }
            public bool Is譲渡以外収入軽8Null() { return this.IsNull("譲渡以外収入軽8"); }
            public void Set譲渡以外収入軽8Null() { this.SetNull("譲渡以外収入軽8"); }
        }

        /// <summary>
        /// T調整消費税等
        /// </summary>
        [global::System.Serializable()]
        public partial class T調整消費税等DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<T調整消費税等Row> {

            public T調整消費税等DataTable() : base("T調整消費税等") {
            }

            protected T調整消費税等DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("金額10", typeof(decimal));
                this.Col("金額5", typeof(decimal));
                this.Col("金額8", typeof(decimal));
                this.Col("金額軽8", typeof(decimal));
                this.Key("Year");
            }

            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 金額10Column { get { return this.Columns["金額10"]; } }
            public global::System.Data.DataColumn 金額5Column { get { return this.Columns["金額5"]; } }
            public global::System.Data.DataColumn 金額8Column { get { return this.Columns["金額8"]; } }
            public global::System.Data.DataColumn 金額軽8Column { get { return this.Columns["金額軽8"]; } }

            public T調整消費税等Row NewT調整消費税等Row() {
                return ((T調整消費税等Row)(this.NewRow()));
            }

            public void AddT調整消費税等Row(T調整消費税等Row row) {
                this.Rows.Add(row);
            }

            public void RemoveT調整消費税等Row(T調整消費税等Row row) {
                this.Rows.Remove(row);
            }

            public T調整消費税等Row FindByYear(short Year) {
                return this.FindRow(Year);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T調整消費税等Row(builder);
            }
        }

        /// <summary>
        /// T調整消費税等 の行
        /// </summary>
        public partial class T調整消費税等Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal T調整消費税等Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public decimal 金額10 { get { return this.Get<decimal>("金額10"); } set { this["金額10"] = value; } }
            public decimal 金額5 { get { return this.Get<decimal>("金額5"); } set { this["金額5"] = value; } }
            public decimal 金額8 { get { return this.Get<decimal>("金額8"); } set { this["金額8"] = value; } }
            public decimal 金額軽8 { get { return this.Get<decimal>("金額軽8"); } set { this["金額軽8"] = value; } }
            public bool Is金額10Null() { return this.IsNull("金額10"); }
            public void Set金額10Null() { this.SetNull("金額10"); }
            public bool Is金額5Null() { return this.IsNull("金額5"); }
            public void Set金額5Null() { this.SetNull("金額5"); }
            public bool Is金額8Null() { return this.IsNull("金額8"); }
            public void Set金額8Null() { this.SetNull("金額8"); }
            public bool Is金額軽8Null() { return this.IsNull("金額軽8"); }
            public void Set金額軽8Null() { this.SetNull("金額軽8"); }
        }

        /// <summary>
        /// TaxInp
        /// </summary>
        [global::System.Serializable()]
        public partial class TaxInpDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<TaxInpRow> {

            public TaxInpDataTable() : base("TaxInp") {
            }

            protected TaxInpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("消費税ID", typeof(int), false);
                this.Col("InvoiceSegType", typeof(int), false);
                this.Col("課税", typeof(bool));
                this.Col("一括", typeof(bool));
                this.Col("一括名称", typeof(string));
                this.Col("一括略称", typeof(string));
                this.Col("個別", typeof(bool));
                this.Col("個別名称", typeof(string));
                this.Col("個別略称", typeof(string));
                this.Col("TaxRate", typeof(decimal));
                this.Col("IsInvoice", typeof(bool));
                this.Col("TaxInpSeq", typeof(int));
                this.Col("Symbol", typeof(string));
                this.Col("決算金額", typeof(decimal));
                this.Col("訂正後金額", typeof(decimal));
                this.Col("税抜金額", typeof(decimal));
                this.Col("税込金額", typeof(decimal));
                this.Key("Year", "消費税ID", "InvoiceSegType");
            }

            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 消費税IDColumn { get { return this.Columns["消費税ID"]; } }
            public global::System.Data.DataColumn InvoiceSegTypeColumn { get { return this.Columns["InvoiceSegType"]; } }
            public global::System.Data.DataColumn 課税Column { get { return this.Columns["課税"]; } }
            public global::System.Data.DataColumn 一括Column { get { return this.Columns["一括"]; } }
            public global::System.Data.DataColumn 一括名称Column { get { return this.Columns["一括名称"]; } }
            public global::System.Data.DataColumn 一括略称Column { get { return this.Columns["一括略称"]; } }
            public global::System.Data.DataColumn 個別Column { get { return this.Columns["個別"]; } }
            public global::System.Data.DataColumn 個別名称Column { get { return this.Columns["個別名称"]; } }
            public global::System.Data.DataColumn 個別略称Column { get { return this.Columns["個別略称"]; } }
            public global::System.Data.DataColumn TaxRateColumn { get { return this.Columns["TaxRate"]; } }
            public global::System.Data.DataColumn IsInvoiceColumn { get { return this.Columns["IsInvoice"]; } }
            public global::System.Data.DataColumn TaxInpSeqColumn { get { return this.Columns["TaxInpSeq"]; } }
            public global::System.Data.DataColumn SymbolColumn { get { return this.Columns["Symbol"]; } }
            public global::System.Data.DataColumn 決算金額Column { get { return this.Columns["決算金額"]; } }
            public global::System.Data.DataColumn 訂正後金額Column { get { return this.Columns["訂正後金額"]; } }
            public global::System.Data.DataColumn 税抜金額Column { get { return this.Columns["税抜金額"]; } }
            public global::System.Data.DataColumn 税込金額Column { get { return this.Columns["税込金額"]; } }

            public TaxInpRow NewTaxInpRow() {
                return ((TaxInpRow)(this.NewRow()));
            }

            public void AddTaxInpRow(TaxInpRow row) {
                this.Rows.Add(row);
            }

            public void RemoveTaxInpRow(TaxInpRow row) {
                this.Rows.Remove(row);
            }

            public TaxInpRow FindByYear消費税IDInvoiceSegType(short Year, int 消費税ID, int InvoiceSegType) {
                return this.FindRow(Year, 消費税ID, InvoiceSegType);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TaxInpRow(builder);
            }
        }

        /// <summary>
        /// TaxInp の行
        /// </summary>
        public partial class TaxInpRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal TaxInpRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 消費税ID { get { return this.Get<int>("消費税ID"); } set { this["消費税ID"] = value; } }
            public int InvoiceSegType { get { return this.Get<int>("InvoiceSegType"); } set { this["InvoiceSegType"] = value; } }
            public bool 課税 { get { return this.Get<bool>("課税"); } set { this["課税"] = value; } }
            public bool 一括 { get { return this.Get<bool>("一括"); } set { this["一括"] = value; } }
            public string 一括名称 { get { return this.Get<string>("一括名称"); } set { this["一括名称"] = value; } }
            public string 一括略称 { get { return this.Get<string>("一括略称"); } set { this["一括略称"] = value; } }
            public bool 個別 { get { return this.Get<bool>("個別"); } set { this["個別"] = value; } }
            public string 個別名称 { get { return this.Get<string>("個別名称"); } set { this["個別名称"] = value; } }
            public string 個別略称 { get { return this.Get<string>("個別略称"); } set { this["個別略称"] = value; } }
            public decimal TaxRate { get { return this.Get<decimal>("TaxRate"); } set { this["TaxRate"] = value; } }
            public bool IsInvoice { get { return this.Get<bool>("IsInvoice"); } set { this["IsInvoice"] = value; } }
            public int TaxInpSeq { get { return this.Get<int>("TaxInpSeq"); } set { this["TaxInpSeq"] = value; } }
            public string Symbol { get { return this.Get<string>("Symbol"); } set { this["Symbol"] = value; } }
            public decimal 決算金額 { get { return this.Get<decimal>("決算金額"); } set { this["決算金額"] = value; } }
            public decimal 訂正後金額 { get { return this.Get<decimal>("訂正後金額"); } set { this["訂正後金額"] = value; } }
            public decimal 税抜金額 { get { return this.Get<decimal>("税抜金額"); } set { this["税抜金額"] = value; } }
            public decimal 税込金額 { get { return this.Get<decimal>("税込金額"); } set { this["税込金額"] = value; } }
            public bool IsTaxRateNull() { return this.IsNull("TaxRate"); }
            public void SetTaxRateNull() { this.SetNull("TaxRate"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public void SetSymbolNull() { this.SetNull("Symbol"); }
            public bool Is決算金額Null() { return this.IsNull("決算金額"); }
            public void Set決算金額Null() { this.SetNull("決算金額"); }
            public bool Is訂正後金額Null() { return this.IsNull("訂正後金額"); }
            public void Set訂正後金額Null() { this.SetNull("訂正後金額"); }
            public bool Is税抜金額Null() { return this.IsNull("税抜金額"); }
            public void Set税抜金額Null() { this.SetNull("税抜金額"); }
            public bool Is税込金額Null() { return this.IsNull("税込金額"); }
            public void Set税込金額Null() { this.SetNull("税込金額"); }
        }

        /// <summary>
        /// TokuDetailSource
        /// </summary>
        [global::System.Serializable()]
        public partial class TokuDetailSourceDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<TokuDetailSourceRow> {

            public TokuDetailSourceDataTable() : base("TokuDetailSource") {
            }

            protected TokuDetailSourceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("消費税ID", typeof(int));
                this.Col("課税対象外収入", typeof(decimal));
            }

            public global::System.Data.DataColumn 消費税IDColumn { get { return this.Columns["消費税ID"]; } }
            public global::System.Data.DataColumn 課税対象外収入Column { get { return this.Columns["課税対象外収入"]; } }

            public TokuDetailSourceRow NewTokuDetailSourceRow() {
                return ((TokuDetailSourceRow)(this.NewRow()));
            }

            public void AddTokuDetailSourceRow(TokuDetailSourceRow row) {
                this.Rows.Add(row);
            }

            public void RemoveTokuDetailSourceRow(TokuDetailSourceRow row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TokuDetailSourceRow(builder);
            }
        }

        /// <summary>
        /// TokuDetailSource の行
        /// </summary>
        public partial class TokuDetailSourceRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal TokuDetailSourceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 消費税ID { get { return this.Get<int>("消費税ID"); } set { this["消費税ID"] = value; } }
            public decimal 課税対象外収入 { get { return this.Get<decimal>("課税対象外収入"); } set { this["課税対象外収入"] = value; } }
        }

        /// <summary>
        /// usp_TaxIDSummaryGroupByTaxIDInvoiceSegType
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow> {

            public usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable() : base("usp_TaxIDSummaryGroupByTaxIDInvoiceSegType") {
            }

            protected usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("大中小細", typeof(byte));
                this.Col("消費税ID", typeof(int));
                this.Col("InvoiceSegType", typeof(int));
                this.Col("金額", typeof(decimal));
                this.Col("課税対象外収入", typeof(decimal));
                this.Col("税抜金額", typeof(decimal));
                this.Col("経過措置税区分税額", typeof(decimal));
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 大中小細Column { get { return this.Columns["大中小細"]; } }
            public global::System.Data.DataColumn 消費税IDColumn { get { return this.Columns["消費税ID"]; } }
            public global::System.Data.DataColumn InvoiceSegTypeColumn { get { return this.Columns["InvoiceSegType"]; } }
            public global::System.Data.DataColumn 金額Column { get { return this.Columns["金額"]; } }
            public global::System.Data.DataColumn 課税対象外収入Column { get { return this.Columns["課税対象外収入"]; } }
            public global::System.Data.DataColumn 税抜金額Column { get { return this.Columns["税抜金額"]; } }
            public global::System.Data.DataColumn 経過措置税区分税額Column { get { return this.Columns["経過措置税区分税額"]; } }

            public usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow Newusp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow() {
                return ((usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow)(this.NewRow()));
            }

            public void Addusp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow(usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow(usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow row) {
                this.Rows.Remove(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow(builder);
            }
        }

        /// <summary>
        /// usp_TaxIDSummaryGroupByTaxIDInvoiceSegType の行
        /// </summary>
        public partial class usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public int 消費税ID { get { return this.Get<int>("消費税ID"); } set { this["消費税ID"] = value; } }
            public int InvoiceSegType { get { return this.Get<int>("InvoiceSegType"); } set { this["InvoiceSegType"] = value; } }
            public decimal 金額 { get { return this.Get<decimal>("金額"); } set { this["金額"] = value; } }
            public decimal 課税対象外収入 { get { return this.Get<decimal>("課税対象外収入"); } set { this["課税対象外収入"] = value; } }
            public decimal 税抜金額 { get { return this.Get<decimal>("税抜金額"); } set { this["税抜金額"] = value; } }
            public decimal 経過措置税区分税額 { get { return this.Get<decimal>("経過措置税区分税額"); } set { this["経過措置税区分税額"] = value; } }
            public bool Is金額Null() { return this.IsNull("金額"); }
            public void Set金額Null() { this.SetNull("金額"); }
            public bool Is課税対象外収入Null() { return this.IsNull("課税対象外収入"); }
            public void Set課税対象外収入Null() { this.SetNull("課税対象外収入"); }
            public bool Is税抜金額Null() { return this.IsNull("税抜金額"); }
            public void Set税抜金額Null() { this.SetNull("税抜金額"); }
            public bool Is経過措置税区分税額Null() { return this.IsNull("経過措置税区分税額"); }
            public void Set経過措置税区分税額Null() { this.SetNull("経過措置税区分税額"); }
        }
    }
}
