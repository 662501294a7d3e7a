namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 消費税・請求書区分のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsZei : global::System.Data.DataSet {

        public DsZei() {
            this.DataSetName = "DsZei";
            this.Tables.Add(new M消費税DataTable());
            this.Tables.Add(new M請求書区分DataTable());
        }

        protected DsZei(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M消費税DataTable M消費税 {
            get { return ((M消費税DataTable)(this.Tables["M消費税"])); }
        }

        public M請求書区分DataTable M請求書区分 {
            get { return ((M請求書区分DataTable)(this.Tables["M請求書区分"])); }
        }

        /// <summary>
        /// M消費税
        /// </summary>
        [global::System.Serializable()]
        public partial class M消費税DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M消費税Row> {

            public M消費税DataTable() : base("M消費税") {
            }

            protected M消費税DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("課税", typeof(bool));
                this.Col("一括", typeof(bool));
                this.Col("個別", typeof(bool));
                this.Col("簡易", typeof(bool));
                this.Col("一括名称", typeof(string));
                this.Col("一括略称", typeof(string));
                this.Col("個別名称", typeof(string));
                this.Col("個別略称", typeof(string));
                this.Col("簡易名称", typeof(string));
                this.Col("簡易略称", typeof(string));
                this.Col("TaxRate", typeof(decimal));
                this.Col("IsInvoice", typeof(bool));
                this.Col("TaxInpSeq", typeof(int));
                this.Key("ID");
            }


            public M消費税Row NewM消費税Row() {
                return ((M消費税Row)(this.NewRow()));
            }

            public void AddM消費税Row(M消費税Row row) {
                this.Rows.Add(row);
            }

            public M消費税Row FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M消費税Row(builder);
            }
        }

        /// <summary>
        /// M消費税 の行
        /// </summary>
        public partial class M消費税Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M消費税Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool 課税 { get { return this.Get<bool>("課税"); } set { this["課税"] = value; } }
            public bool 一括 { get { return this.Get<bool>("一括"); } set { this["一括"] = value; } }
            public bool 個別 { get { return this.Get<bool>("個別"); } set { this["個別"] = value; } }
            public string 一括名称 { get { return this.Get<string>("一括名称"); } set { this["一括名称"] = value; } }
            public string 一括略称 { get { return this.Get<string>("一括略称"); } set { this["一括略称"] = value; } }
            public string 個別名称 { get { return this.Get<string>("個別名称"); } set { this["個別名称"] = value; } }
            public string 個別略称 { get { return this.Get<string>("個別略称"); } set { this["個別略称"] = value; } }
            public string 簡易名称 { get { return this.Get<string>("簡易名称"); } set { this["簡易名称"] = value; } }
            public string 簡易略称 { get { return this.Get<string>("簡易略称"); } set { this["簡易略称"] = value; } }
            public decimal TaxRate { get { return this.Get<decimal>("TaxRate"); } set { this["TaxRate"] = value; } }
            public bool IsInvoice { get { return this.Get<bool>("IsInvoice"); } set { this["IsInvoice"] = value; } }
            public int TaxInpSeq { get { return this.Get<int>("TaxInpSeq"); } set { this["TaxInpSeq"] = value; } }
        }

        /// <summary>
        /// M請求書区分
        /// </summary>
        [global::System.Serializable()]
        public partial class M請求書区分DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M請求書区分Row> {

            public M請求書区分DataTable() : base("M請求書区分") {
            }

            protected M請求書区分DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("InvoiceSegType", typeof(int), false);
                this.Col("InvoiceSegName", typeof(string));
                this.Col("InvoiceSegNameShort", typeof(string));
                this.Col("Symbol", typeof(string));
                this.Col("UsedSW", typeof(bool));
                this.Key("InvoiceSegType");
            }


            public M請求書区分Row NewM請求書区分Row() {
                return ((M請求書区分Row)(this.NewRow()));
            }

            public void AddM請求書区分Row(M請求書区分Row row) {
                this.Rows.Add(row);
            }

            public M請求書区分Row AddM請求書区分Row(int InvoiceSegType, string InvoiceSegName, string InvoiceSegNameShort, string Symbol, bool UsedSW) {
                M請求書区分Row row = this.NewM請求書区分Row();
                row.ItemArray = new object[] { InvoiceSegType, InvoiceSegName, InvoiceSegNameShort, Symbol, UsedSW };
                this.Rows.Add(row);
                return row;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M請求書区分Row(builder);
            }
        }

        /// <summary>
        /// M請求書区分 の行
        /// </summary>
        public partial class M請求書区分Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M請求書区分Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int InvoiceSegType { get { return this.Get<int>("InvoiceSegType"); } set { this["InvoiceSegType"] = value; } }
            public string InvoiceSegName { get { return this.Get<string>("InvoiceSegName"); } set { this["InvoiceSegName"] = value; } }
            public string InvoiceSegNameShort { get { return this.Get<string>("InvoiceSegNameShort"); } set { this["InvoiceSegNameShort"] = value; } }
            public string Symbol { get { return this.Get<string>("Symbol"); } set { this["Symbol"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
        }
    }
}
