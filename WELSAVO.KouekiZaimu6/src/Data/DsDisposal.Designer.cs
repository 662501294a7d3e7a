namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 処理中フラグのデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsDisposal : global::System.Data.DataSet {

        public DsDisposal() {
            this.DataSetName = "DsDisposal";
            this.Tables.Add(new S処理中DataTable());
        }

        protected DsDisposal(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public S処理中DataTable S処理中 {
            get { return ((S処理中DataTable)(this.Tables["S処理中"])); }
        }

        /// <summary>
        /// S処理中
        /// </summary>
        [global::System.Serializable()]
        public partial class S処理中DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<S処理中Row> {

            public S処理中DataTable() : base("S処理中") {
            }

            protected S処理中DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("処理名", typeof(string), false);
                this.Col("日時", typeof(global::System.DateTime));
                this.Key("処理名");
            }


            public S処理中Row NewS処理中Row() {
                return ((S処理中Row)(this.NewRow()));
            }

            public void AddS処理中Row(S処理中Row row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new S処理中Row(builder);
            }
        }

        /// <summary>
        /// S処理中 の行
        /// </summary>
        public partial class S処理中Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal S処理中Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string 処理名 { get { return this.Get<string>("処理名"); } set { this["処理名"] = value; } }
        }
    }
}
