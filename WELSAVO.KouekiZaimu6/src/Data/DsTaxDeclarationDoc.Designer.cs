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
            this.Relations.Add(new global::System.Data.DataRelation("FK_M特定収入内訳_M特定収入内訳Item", new global::System.Data.DataColumn[] { this.M特定収入内訳.Columns["Year"], this.M特定収入内訳.Columns["SectionNo"] }, new global::System.Data.DataColumn[] { this.M特定収入内訳Item.Columns["Year"], this.M特定収入内訳Item.Columns["SectionNo"] }, false));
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


            public M消費税基礎Row NewM消費税基礎Row() {
                return ((M消費税基礎Row)(this.NewRow()));
            }

            public void AddM消費税基礎Row(M消費税基礎Row row) {
                this.Rows.Add(row);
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
            public short 控除別 { get { return this.Get<short>("控除別"); } set { this["控除別"] = value; } }
            public short 税率 { get { return this.Get<short>("税率"); } set { this["税率"] = value; } }
            public byte 税計算方法仕入1 { get { return this.Get<byte>("税計算方法仕入1"); } set { this["税計算方法仕入1"] = value; } }
            public byte 税計算方法仕入2 { get { return this.Get<byte>("税計算方法仕入2"); } set { this["税計算方法仕入2"] = value; } }
            public byte 税計算方法売上1 { get { return this.Get<byte>("税計算方法売上1"); } set { this["税計算方法売上1"] = value; } }
            public byte 税計算方法売上2 { get { return this.Get<byte>("税計算方法売上2"); } set { this["税計算方法売上2"] = value; } }
            public byte 課税別 { get { return this.Get<byte>("課税別"); } set { this["課税別"] = value; } }
            public bool Is控除別Null() { return this.IsNull("控除別"); }
            public bool Is税計算方法仕入1Null() { return this.IsNull("税計算方法仕入1"); }
            public bool Is税計算方法仕入2Null() { return this.IsNull("税計算方法仕入2"); }
            public bool Is税計算方法売上1Null() { return this.IsNull("税計算方法売上1"); }
            public bool Is税計算方法売上2Null() { return this.IsNull("税計算方法売上2"); }
            public bool Is課税別Null() { return this.IsNull("課税別"); }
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


            public M特定収入内訳Row NewM特定収入内訳Row() {
                return ((M特定収入内訳Row)(this.NewRow()));
            }

            public void AddM特定収入内訳Row(M特定収入内訳Row row) {
                this.Rows.Add(row);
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

            public M特定収入内訳ItemRow[] GetM特定収入内訳ItemRows() {
                return this.Children<M特定収入内訳ItemRow>("FK_M特定収入内訳_M特定収入内訳Item");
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


            public M特定収入内訳ItemRow NewM特定収入内訳ItemRow() {
                return ((M特定収入内訳ItemRow)(this.NewRow()));
            }

            public void AddM特定収入内訳ItemRow(M特定収入内訳ItemRow row) {
                this.Rows.Add(row);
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
                get { return ((M特定収入内訳Row)(this.GetParentRow(this.Table.ParentRelations["FK_M特定収入内訳_M特定収入内訳Item"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_M特定収入内訳_M特定収入内訳Item"]); }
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
                this.Col("事業区分", typeof(int), false);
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
                this.Key("Year", "事業区分");
            }


            public T事業区分別売上高Row NewT事業区分別売上高Row() {
                return ((T事業区分別売上高Row)(this.NewRow()));
            }

            public void AddT事業区分別売上高Row(T事業区分別売上高Row row) {
                this.Rows.Add(row);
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
            public int 事業区分 { get { return this.Get<int>("事業区分"); } set { this["事業区分"] = value; } }
            public decimal 決算金額 { get { return this.Get<decimal>("決算金額"); } set { this["決算金額"] = value; } }
            public decimal 決算金額10 { get { return this.Get<decimal>("決算金額10"); } set { this["決算金額10"] = value; } }
            public decimal 決算金額8 { get { return this.Get<decimal>("決算金額8"); } set { this["決算金額8"] = value; } }
            public decimal 決算金額軽8 { get { return this.Get<decimal>("決算金額軽8"); } set { this["決算金額軽8"] = value; } }
            public decimal 税抜金額 { get { return this.Get<decimal>("税抜金額"); } set { this["税抜金額"] = value; } }
            public decimal 税抜金額10 { get { return this.Get<decimal>("税抜金額10"); } set { this["税抜金額10"] = value; } }
            public decimal 税抜金額8 { get { return this.Get<decimal>("税抜金額8"); } set { this["税抜金額8"] = value; } }
            public decimal 税抜金額軽8 { get { return this.Get<decimal>("税抜金額軽8"); } set { this["税抜金額軽8"] = value; } }
            public decimal 税込金額 { get { return this.Get<decimal>("税込金額"); } set { this["税込金額"] = value; } }
            public decimal 税込金額10 { get { return this.Get<decimal>("税込金額10"); } set { this["税込金額10"] = value; } }
            public decimal 税込金額8 { get { return this.Get<decimal>("税込金額8"); } set { this["税込金額8"] = value; } }
            public decimal 税込金額軽8 { get { return this.Get<decimal>("税込金額軽8"); } set { this["税込金額軽8"] = value; } }
            public decimal 訂正後金額 { get { return this.Get<decimal>("訂正後金額"); } set { this["訂正後金額"] = value; } }
            public bool Is決算金額Null() { return this.IsNull("決算金額"); }
            public bool Is決算金額10Null() { return this.IsNull("決算金額10"); }
            public bool Is決算金額8Null() { return this.IsNull("決算金額8"); }
            public bool Is決算金額軽8Null() { return this.IsNull("決算金額軽8"); }
            public bool Is税抜金額10Null() { return this.IsNull("税抜金額10"); }
            public bool Is税抜金額8Null() { return this.IsNull("税抜金額8"); }
            public bool Is税抜金額軽8Null() { return this.IsNull("税抜金額軽8"); }
            public bool Is税込金額10Null() { return this.IsNull("税込金額10"); }
            public bool Is税込金額8Null() { return this.IsNull("税込金額8"); }
            public bool Is税込金額軽8Null() { return this.IsNull("税込金額軽8"); }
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


            public T消費税決算数字Row NewT消費税決算数字Row() {
                return ((T消費税決算数字Row)(this.NewRow()));
            }

            public void AddT消費税決算数字Row(T消費税決算数字Row row) {
                this.Rows.Add(row);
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
            public byte 税計算方法 { get { return this.Get<byte>("税計算方法"); } set { this["税計算方法"] = value; } }
            public byte 税計算方法_1 { get { return this.Get<byte>("税計算方法_1"); } set { this["税計算方法_1"] = value; } }
            public byte 税計算方法_2 { get { return this.Get<byte>("税計算方法_2"); } set { this["税計算方法_2"] = value; } }
            public decimal 税込金額 { get { return this.Get<decimal>("税込金額"); } set { this["税込金額"] = value; } }
            public decimal 経過措置税区分税額 { get { return this.Get<decimal>("経過措置税区分税額"); } set { this["経過措置税区分税額"] = value; } }
            public decimal 経過措置税区分税額_2 { get { return this.Get<decimal>("経過措置税区分税額_2"); } set { this["経過措置税区分税額_2"] = value; } }
            public decimal 訂正後金額 { get { return this.Get<decimal>("訂正後金額"); } set { this["訂正後金額"] = value; } }
            public bool Isins_dateNull() { return this.IsNull("ins_date"); }
            public bool Isupd_dateNull() { return this.IsNull("upd_date"); }
            public bool Is決算金額Null() { return this.IsNull("決算金額"); }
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


            public T特定収入内訳Row NewT特定収入内訳Row() {
                return ((T特定収入内訳Row)(this.NewRow()));
            }

            public void AddT特定収入内訳Row(T特定収入内訳Row row) {
                this.Rows.Add(row);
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
            public decimal 使途特定10 { get { return this.Get<decimal>("使途特定10"); } set { this["使途特定10"] = value; } }
            public decimal 使途特定8 { get { return this.Get<decimal>("使途特定8"); } set { this["使途特定8"] = value; } }
            public decimal 使途特定軽8 { get { return this.Get<decimal>("使途特定軽8"); } set { this["使途特定軽8"] = value; } }
            public decimal 共通対応10 { get { return this.Get<decimal>("共通対応10"); } set { this["共通対応10"] = value; } }
            public decimal 共通対応8 { get { return this.Get<decimal>("共通対応8"); } set { this["共通対応8"] = value; } }
            public decimal 共通対応軽8 { get { return this.Get<decimal>("共通対応軽8"); } set { this["共通対応軽8"] = value; } }
            public string 内容 { get { return this.Get<string>("内容"); } set { this["内容"] = value; } }
            public decimal 特定収入 { get { return this.Get<decimal>("特定収入"); } set { this["特定収入"] = value; } }
            public decimal 課税対応10 { get { return this.Get<decimal>("課税対応10"); } set { this["課税対応10"] = value; } }
            public decimal 課税対応8 { get { return this.Get<decimal>("課税対応8"); } set { this["課税対応8"] = value; } }
            public decimal 課税対応軽8 { get { return this.Get<decimal>("課税対応軽8"); } set { this["課税対応軽8"] = value; } }
            public decimal 譲渡以外収入 { get { return this.Get<decimal>("譲渡以外収入"); } set { this["譲渡以外収入"] = value; } }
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


            public T調整消費税等Row NewT調整消費税等Row() {
                return ((T調整消費税等Row)(this.NewRow()));
            }

            public void AddT調整消費税等Row(T調整消費税等Row row) {
                this.Rows.Add(row);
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


            public TaxInpRow NewTaxInpRow() {
                return ((TaxInpRow)(this.NewRow()));
            }

            public void AddTaxInpRow(TaxInpRow row) {
                this.Rows.Add(row);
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
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public bool Is決算金額Null() { return this.IsNull("決算金額"); }
            public bool Is訂正後金額Null() { return this.IsNull("訂正後金額"); }
            public void Set訂正後金額Null() { this.SetNull("訂正後金額"); }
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


            public TokuDetailSourceRow NewTokuDetailSourceRow() {
                return ((TokuDetailSourceRow)(this.NewRow()));
            }

            public void AddTokuDetailSourceRow(TokuDetailSourceRow row) {
                this.Rows.Add(row);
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


            public usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow Newusp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow() {
                return ((usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow)(this.NewRow()));
            }

            public void Addusp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow(usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeRow row) {
                this.Rows.Add(row);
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
        }
    }
}
