namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 印刷様式のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsZaimuView : global::System.Data.DataSet {

        public DsZaimuView() {
            this.DataSetName = "DsZaimuView";
            this.Tables.Add(new QMasPrintTemplateDataTable());
        }

        protected DsZaimuView(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public QMasPrintTemplateDataTable QMasPrintTemplate {
            get { return ((QMasPrintTemplateDataTable)(this.Tables["QMasPrintTemplate"])); }
        }

        /// <summary>
        /// QMasPrintTemplate
        /// </summary>
        [global::System.Serializable()]
        public partial class QMasPrintTemplateDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QMasPrintTemplateRow> {

            public QMasPrintTemplateDataTable() : base("QMasPrintTemplate") {
            }

            protected QMasPrintTemplateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Year", typeof(short), false);
                this.Col("帳票", typeof(int), false);
                this.Col("Group1", typeof(int));
                this.Col("Sort", typeof(int), false);
                this.Col("大中小細", typeof(int));
                this.Col("項目", typeof(int));
                this.Col("科目名1", typeof(string));
                this.Col("科目名2", typeof(string));
                this.Col("科目名3", typeof(string));
                this.Col("科目名4", typeof(string));
                this.Col("科目名5", typeof(string));
                this.Col("科目名6", typeof(string));
                this.Col("科目名7", typeof(string));
                this.Col("罫線", typeof(string));
                this.Col("色", typeof(int));
                this.Col("改頁", typeof(bool));
                this.Col("非印刷", typeof(bool));
                this.Col("金額置換", typeof(int));
                this.Col("科目置換", typeof(int));
                this.Col("金額加算", typeof(int));
                this.Col("月次除外", typeof(bool));
                this.Col("決算除外", typeof(bool));
                this.Col("HideMoney", typeof(bool));
                this.Col("DspMnyAbsolute", typeof(bool));
                this.Col("UtiwakeAbsolute", typeof(bool));
                this.Col("AddNo", typeof(int));
                this.Key("Year", "帳票", "Sort");
            }


            public QMasPrintTemplateRow NewQMasPrintTemplateRow() {
                return ((QMasPrintTemplateRow)(this.NewRow()));
            }

            public void AddQMasPrintTemplateRow(QMasPrintTemplateRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QMasPrintTemplateRow(builder);
            }
        }

        /// <summary>
        /// QMasPrintTemplate の行
        /// </summary>
        public partial class QMasPrintTemplateRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QMasPrintTemplateRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 帳票 { get { return this.Get<int>("帳票"); } set { this["帳票"] = value; } }
            public int Group1 { get { return this.Get<int>("Group1"); } set { this["Group1"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public int 大中小細 { get { return this.Get<int>("大中小細"); } set { this["大中小細"] = value; } }
            public int 項目 { get { return this.Get<int>("項目"); } set { this["項目"] = value; } }
            public string 科目名1 { get { return this.Get<string>("科目名1"); } set { this["科目名1"] = value; } }
            public string 科目名2 { get { return this.Get<string>("科目名2"); } set { this["科目名2"] = value; } }
            public string 科目名3 { get { return this.Get<string>("科目名3"); } set { this["科目名3"] = value; } }
            public string 科目名4 { get { return this.Get<string>("科目名4"); } set { this["科目名4"] = value; } }
            public string 科目名5 { get { return this.Get<string>("科目名5"); } set { this["科目名5"] = value; } }
            public string 科目名6 { get { return this.Get<string>("科目名6"); } set { this["科目名6"] = value; } }
            public string 科目名7 { get { return this.Get<string>("科目名7"); } set { this["科目名7"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public int 色 { get { return this.Get<int>("色"); } set { this["色"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public int 金額置換 { get { return this.Get<int>("金額置換"); } set { this["金額置換"] = value; } }
            public int 科目置換 { get { return this.Get<int>("科目置換"); } set { this["科目置換"] = value; } }
            public int 金額加算 { get { return this.Get<int>("金額加算"); } set { this["金額加算"] = value; } }
            public bool 決算除外 { get { return this.Get<bool>("決算除外"); } set { this["決算除外"] = value; } }
            public bool HideMoney { get { return this.Get<bool>("HideMoney"); } set { this["HideMoney"] = value; } }
            public int AddNo { get { return this.Get<int>("AddNo"); } set { this["AddNo"] = value; } }
            public bool Is科目名1Null() { return this.IsNull("科目名1"); }
            public bool Is科目名2Null() { return this.IsNull("科目名2"); }
            public bool Is科目名3Null() { return this.IsNull("科目名3"); }
            public bool Is科目名4Null() { return this.IsNull("科目名4"); }
            public bool Is科目名5Null() { return this.IsNull("科目名5"); }
            public bool Is科目名6Null() { return this.IsNull("科目名6"); }
            public bool Is科目名7Null() { return this.IsNull("科目名7"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool Is色Null() { return this.IsNull("色"); }
            public bool Is金額置換Null() { return this.IsNull("金額置換"); }
        }
    }
}
