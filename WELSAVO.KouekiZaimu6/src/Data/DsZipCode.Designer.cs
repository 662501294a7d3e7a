namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 郵便番号のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsZipCode : global::System.Data.DataSet {

        public DsZipCode() {
            this.DataSetName = "DsZipCode";
            this.Tables.Add(new ZipCodeTableDataTable());
        }

        protected DsZipCode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public ZipCodeTableDataTable ZipCodeTable {
            get { return ((ZipCodeTableDataTable)(this.Tables["ZipCodeTable"])); }
        }

        /// <summary>
        /// ZipCodeTable
        /// </summary>
        [global::System.Serializable()]
        public partial class ZipCodeTableDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<ZipCodeTableRow> {

            public ZipCodeTableDataTable() : base("ZipCodeTable") {
            }

            protected ZipCodeTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ZipCode", typeof(string), false);
                this.Col("Prefecture_Kana", typeof(string));
                this.Col("City_Kana", typeof(string));
                this.Col("Town_Kana", typeof(string));
                this.Col("Prefecture", typeof(string));
                this.Col("City", typeof(string));
                this.Col("Town", typeof(string));
                this.Key("ZipCode");
            }


            public ZipCodeTableRow NewZipCodeTableRow() {
                return ((ZipCodeTableRow)(this.NewRow()));
            }

            public void AddZipCodeTableRow(ZipCodeTableRow row) {
                this.Rows.Add(row);
            }

            public ZipCodeTableRow FindByZipCode(string ZipCode) {
                return this.FindRow(ZipCode);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZipCodeTableRow(builder);
            }
        }

        /// <summary>
        /// ZipCodeTable の行
        /// </summary>
        public partial class ZipCodeTableRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal ZipCodeTableRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string ZipCode { get { return this.Get<string>("ZipCode"); } set { this["ZipCode"] = value; } }
            public string Prefecture_Kana { get { return this.Get<string>("Prefecture_Kana"); } set { this["Prefecture_Kana"] = value; } }
            public string City_Kana { get { return this.Get<string>("City_Kana"); } set { this["City_Kana"] = value; } }
            public string Town_Kana { get { return this.Get<string>("Town_Kana"); } set { this["Town_Kana"] = value; } }
            public string Prefecture { get { return this.Get<string>("Prefecture"); } set { this["Prefecture"] = value; } }
            public string City { get { return this.Get<string>("City"); } set { this["City"] = value; } }
            public string Town { get { return this.Get<string>("Town"); } set { this["Town"] = value; } }
        }
    }
}
