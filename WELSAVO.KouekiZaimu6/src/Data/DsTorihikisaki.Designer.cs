namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 取引先マスタのデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsTorihikisaki : global::System.Data.DataSet {

        public DsTorihikisaki() {
            this.DataSetName = "DsTorihikisaki";
            this.Tables.Add(new M取引先DataTable());
        }

        protected DsTorihikisaki(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M取引先DataTable M取引先 {
            get { return ((M取引先DataTable)(this.Tables["M取引先"])); }
        }

        /// <summary>
        /// M取引先
        /// </summary>
        [global::System.Serializable()]
        public partial class M取引先DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M取引先Row> {

            public M取引先DataTable() : base("M取引先") {
            }

            protected M取引先DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("ID", typeof(int));
                this.Col("Year", typeof(short));
                this.Col("CD", typeof(int));
                this.Col("Name", typeof(string));
                this.Col("NameShort", typeof(string));
                this.Col("InvoiceNo", typeof(string));
                this.Col("InvoiceSegType", typeof(int));
                this.Col("UsedSW", typeof(bool));
                this.Col("Seq", typeof(int));
                this.Key("ID");
            }


            public M取引先Row NewM取引先Row() {
                return ((M取引先Row)(this.NewRow()));
            }

            public void AddM取引先Row(M取引先Row row) {
                this.Rows.Add(row);
            }

            public void RemoveM取引先Row(M取引先Row row) {
                this.Rows.Remove(row);
            }

            public M取引先Row FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M取引先Row(builder);
            }
        }

        /// <summary>
        /// M取引先 の行
        /// </summary>
        public partial class M取引先Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M取引先Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int CD { get { return this.Get<int>("CD"); } set { this["CD"] = value; } }
            public string Name { get { return this.Get<string>("Name"); } set { this["Name"] = value; } }
            public string NameShort { get { return this.Get<string>("NameShort"); } set { this["NameShort"] = value; } }
            public string InvoiceNo { get { return this.Get<string>("InvoiceNo"); } set { this["InvoiceNo"] = value; } }
            public int InvoiceSegType { get { return this.Get<int>("InvoiceSegType"); } set { this["InvoiceSegType"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public bool IsInvoiceNoNull() { return this.IsNull("InvoiceNo"); }
            public bool IsInvoiceSegTypeNull() { return this.IsNull("InvoiceSegType"); }
            public void SetInvoiceNoNull() { this["InvoiceNo"] = global::System.Convert.DBNull; }
            public void SetInvoiceSegTypeNull() { this["InvoiceSegType"] = global::System.Convert.DBNull; }
        }
    }
}
