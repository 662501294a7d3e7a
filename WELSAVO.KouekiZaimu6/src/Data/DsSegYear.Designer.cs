namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 年度別事業区分のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsSegYear : global::System.Data.DataSet {

        public DsSegYear() {
            this.DataSetName = "DsSegYear";
            this.Tables.Add(new M事業区分YearDataTable());
        }

        protected DsSegYear(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M事業区分YearDataTable M事業区分Year {
            get { return ((M事業区分YearDataTable)(this.Tables["M事業区分Year"])); }
        }

        /// <summary>
        /// M事業区分Year
        /// </summary>
        [global::System.Serializable()]
        public partial class M事業区分YearDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M事業区分YearRow> {

            public M事業区分YearDataTable() : base("M事業区分Year") {
            }

            protected M事業区分YearDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("M事業区分_ID", typeof(int), false);
                this.Col("DspID", typeof(int));
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("UsedSW", typeof(bool));
                this.Key("Year", "M事業区分_ID");
            }


            public M事業区分YearRow NewM事業区分YearRow() {
                return ((M事業区分YearRow)(this.NewRow()));
            }

            public void AddM事業区分YearRow(M事業区分YearRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M事業区分YearRow(builder);
            }
        }

        /// <summary>
        /// M事業区分Year の行
        /// </summary>
        public partial class M事業区分YearRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M事業区分YearRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int M事業区分_ID { get { return this.Get<int>("M事業区分_ID"); } set { this["M事業区分_ID"] = value; } }
            public int DspID { get { return this.Get<int>("DspID"); } set { this["DspID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
        }
    }
}
