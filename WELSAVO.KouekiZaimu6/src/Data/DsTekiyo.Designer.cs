namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 摘要マスタのデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsTekiyo : global::System.Data.DataSet {

        public DsTekiyo() {
            this.DataSetName = "DsTekiyo";
            this.Tables.Add(new M摘要DataTable());
        }

        protected DsTekiyo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M摘要DataTable M摘要 {
            get { return ((M摘要DataTable)(this.Tables["M摘要"])); }
        }

        /// <summary>
        /// M摘要
        /// </summary>
        [global::System.Serializable()]
        public partial class M摘要DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M摘要Row> {

            public M摘要DataTable() : base("M摘要") {
            }

            protected M摘要DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("ID", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("よみ", typeof(string));
                this.Col("Seq", typeof(int));
                this.Col("修正中", typeof(bool));
                this.Key("ID");
            }


            public M摘要Row NewM摘要Row() {
                return ((M摘要Row)(this.NewRow()));
            }

            public void AddM摘要Row(M摘要Row row) {
                this.Rows.Add(row);
            }

            public M摘要Row FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M摘要Row(builder);
            }
        }

        /// <summary>
        /// M摘要 の行
        /// </summary>
        public partial class M摘要Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M摘要Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public string よみ { get { return this.Get<string>("よみ"); } set { this["よみ"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
        }
    }
}
