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
                this.Col("項目", typeof(string));
                this.Col("科目名1", typeof(string));
                this.Col("科目名2", typeof(string));
                this.Col("科目名3", typeof(string));
                this.Col("科目名4", typeof(string));
                this.Col("科目名5", typeof(string));
                this.Col("科目名6", typeof(string));
                this.Col("科目名7", typeof(string));
                this.Col("罫線", typeof(int));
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

            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn 帳票Column { get { return this.Columns["帳票"]; } }
            public global::System.Data.DataColumn Group1Column { get { return this.Columns["Group1"]; } }
            public global::System.Data.DataColumn SortColumn { get { return this.Columns["Sort"]; } }
            public global::System.Data.DataColumn 大中小細Column { get { return this.Columns["大中小細"]; } }
            public global::System.Data.DataColumn 項目Column { get { return this.Columns["項目"]; } }
            public global::System.Data.DataColumn 科目名1Column { get { return this.Columns["科目名1"]; } }
            public global::System.Data.DataColumn 科目名2Column { get { return this.Columns["科目名2"]; } }
            public global::System.Data.DataColumn 科目名3Column { get { return this.Columns["科目名3"]; } }
            public global::System.Data.DataColumn 科目名4Column { get { return this.Columns["科目名4"]; } }
            public global::System.Data.DataColumn 科目名5Column { get { return this.Columns["科目名5"]; } }
            public global::System.Data.DataColumn 科目名6Column { get { return this.Columns["科目名6"]; } }
            public global::System.Data.DataColumn 科目名7Column { get { return this.Columns["科目名7"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn 色Column { get { return this.Columns["色"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }
            public global::System.Data.DataColumn 非印刷Column { get { return this.Columns["非印刷"]; } }
            public global::System.Data.DataColumn 金額置換Column { get { return this.Columns["金額置換"]; } }
            public global::System.Data.DataColumn 科目置換Column { get { return this.Columns["科目置換"]; } }
            public global::System.Data.DataColumn 金額加算Column { get { return this.Columns["金額加算"]; } }
            public global::System.Data.DataColumn 月次除外Column { get { return this.Columns["月次除外"]; } }
            public global::System.Data.DataColumn 決算除外Column { get { return this.Columns["決算除外"]; } }
            public global::System.Data.DataColumn HideMoneyColumn { get { return this.Columns["HideMoney"]; } }
            public global::System.Data.DataColumn DspMnyAbsoluteColumn { get { return this.Columns["DspMnyAbsolute"]; } }
            public global::System.Data.DataColumn UtiwakeAbsoluteColumn { get { return this.Columns["UtiwakeAbsolute"]; } }
            public global::System.Data.DataColumn AddNoColumn { get { return this.Columns["AddNo"]; } }

            public QMasPrintTemplateRow NewQMasPrintTemplateRow() {
                return ((QMasPrintTemplateRow)(this.NewRow()));
            }

            public void AddQMasPrintTemplateRow(QMasPrintTemplateRow row) {
                this.Rows.Add(row);
            }

            public void RemoveQMasPrintTemplateRow(QMasPrintTemplateRow row) {
                this.Rows.Remove(row);
            }

            public QMasPrintTemplateRow FindByYear帳票Sort(short Year, int 帳票, int Sort) {
                return this.FindRow(Year, 帳票, Sort);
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
            public string 項目 { get { return this.Get<string>("項目"); } set { this["項目"] = value; } }
            public string 科目名1 { get { return this.Get<string>("科目名1"); } set { this["科目名1"] = value; } }
            public string 科目名2 { get { return this.Get<string>("科目名2"); } set { this["科目名2"] = value; } }
            public string 科目名3 { get { return this.Get<string>("科目名3"); } set { this["科目名3"] = value; } }
            public string 科目名4 { get { return this.Get<string>("科目名4"); } set { this["科目名4"] = value; } }
            public string 科目名5 { get { return this.Get<string>("科目名5"); } set { this["科目名5"] = value; } }
            public string 科目名6 { get { return this.Get<string>("科目名6"); } set { this["科目名6"] = value; } }
            public string 科目名7 { get { return this.Get<string>("科目名7"); } set { this["科目名7"] = value; } }
            public int 罫線 { get { return this.Get<int>("罫線"); } set { this["罫線"] = value; } }
            public int 色 { get { return this.Get<int>("色"); } set { this["色"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public bool 非印刷 { get { return this.Get<bool>("非印刷"); } set { this["非印刷"] = value; } }
            public int 金額置換 { get { return this.Get<int>("金額置換"); } set { this["金額置換"] = value; } }
            public int 科目置換 { get { return this.Get<int>("科目置換"); } set { this["科目置換"] = value; } }
            public int 金額加算 { get { return this.Get<int>("金額加算"); } set { this["金額加算"] = value; } }
            public bool 月次除外 { get { return this.Get<bool>("月次除外"); } set { this["月次除外"] = value; } }
            public bool 決算除外 { get { return this.Get<bool>("決算除外"); } set { this["決算除外"] = value; } }
            public bool HideMoney { get { return this.Get<bool>("HideMoney"); } set { this["HideMoney"] = value; } }
            public bool DspMnyAbsolute { get { return this.Get<bool>("DspMnyAbsolute"); } set { this["DspMnyAbsolute"] = value; } }
            public bool UtiwakeAbsolute { get { return this.Get<bool>("UtiwakeAbsolute"); } set { this["UtiwakeAbsolute"] = value; } }
            public int AddNo { get { return this.Get<int>("AddNo"); } set { this["AddNo"] = value; } }
            public bool Is科目名1Null() { return this.IsNull("科目名1"); }
            public void Set科目名1Null() { this.SetNull("科目名1"); }
            public bool Is科目名2Null() { return this.IsNull("科目名2"); }
            public void Set科目名2Null() { this.SetNull("科目名2"); }
            public bool Is科目名3Null() { return this.IsNull("科目名3"); }
            public void Set科目名3Null() { this.SetNull("科目名3"); }
            public bool Is科目名4Null() { return this.IsNull("科目名4"); }
            public void Set科目名4Null() { this.SetNull("科目名4"); }
            public bool Is科目名5Null() { return this.IsNull("科目名5"); }
            public void Set科目名5Null() { this.SetNull("科目名5"); }
            public bool Is科目名6Null() { return this.IsNull("科目名6"); }
            public void Set科目名6Null() { this.SetNull("科目名6"); }
            public bool Is科目名7Null() { return this.IsNull("科目名7"); }
            public void Set科目名7Null() { this.SetNull("科目名7"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool Is色Null() { return this.IsNull("色"); }
            public void Set色Null() { this.SetNull("色"); }
            public bool Is金額置換Null() { return this.IsNull("金額置換"); }
            public void Set金額置換Null() { this.SetNull("金額置換"); }
            public bool Is科目置換Null() { return this.IsNull("科目置換"); }
            public void Set科目置換Null() { this.SetNull("科目置換"); }
            public bool Is金額加算Null() { return this.IsNull("金額加算"); }
            public void Set金額加算Null() { this.SetNull("金額加算"); }
            public bool IsAddNoNull() { return this.IsNull("AddNo"); }
            public void SetAddNoNull() { this.SetNull("AddNo"); }
        }
    }
}
