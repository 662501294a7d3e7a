namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 会計区分・事業区分のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsSeg : global::System.Data.DataSet {

        public DsSeg() {
            this.DataSetName = "DsSeg";
            this.Tables.Add(new M会計区分DataTable());
            this.Tables.Add(new M事業グループDataTable());
            this.Tables.Add(new MSeg16YearDataTable());
            this.Tables.Add(new QMasSubSegDspDataTable());
            this.Tables.Add(new Q会計区分join事業グループDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("M会計区分_QMasSubSegDsp", new global::System.Data.DataColumn[] { this.M会計区分.Columns["ID"] }, new global::System.Data.DataColumn[] { this.QMasSubSegDsp.Columns["会計区分ID"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("M事業グループ_QMasSubSegDsp", new global::System.Data.DataColumn[] { this.M事業グループ.Columns["ID"] }, new global::System.Data.DataColumn[] { this.QMasSubSegDsp.Columns["GroupID"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("MSeg16Year_QMasSubSegDsp", new global::System.Data.DataColumn[] { this.MSeg16Year.Columns["ID"] }, new global::System.Data.DataColumn[] { this.QMasSubSegDsp.Columns["Seg16YearID"] }, false));
        }

        protected DsSeg(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M会計区分DataTable M会計区分 {
            get { return ((M会計区分DataTable)(this.Tables["M会計区分"])); }
        }

        public M事業グループDataTable M事業グループ {
            get { return ((M事業グループDataTable)(this.Tables["M事業グループ"])); }
        }

        public MSeg16YearDataTable MSeg16Year {
            get { return ((MSeg16YearDataTable)(this.Tables["MSeg16Year"])); }
        }

        public QMasSubSegDspDataTable QMasSubSegDsp {
            get { return ((QMasSubSegDspDataTable)(this.Tables["QMasSubSegDsp"])); }
        }

        public Q会計区分join事業グループDataTable Q会計区分join事業グループ {
            get { return ((Q会計区分join事業グループDataTable)(this.Tables["Q会計区分join事業グループ"])); }
        }

        /// <summary>
        /// M会計区分
        /// </summary>
        [global::System.Serializable()]
        public partial class M会計区分DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M会計区分Row> {

            public M会計区分DataTable() : base("M会計区分") {
            }

            protected M会計区分DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("修正中", typeof(bool));
                this.Col("DspID", typeof(int));
                this.Col("Del", typeof(bool));
                this.Col("Sort", typeof(int));
                this.Col("AllocationSeg", typeof(bool));
                this.Col("System", typeof(bool));
                this.Col("JigyoOnceOnly", typeof(bool));
                this.Key("ID");
            }


            public M会計区分Row NewM会計区分Row() {
                return ((M会計区分Row)(this.NewRow()));
            }

            public void AddM会計区分Row(M会計区分Row row) {
                this.Rows.Add(row);
            }

            public M会計区分Row AddM会計区分Row(int ID, string 名称, string 略称, bool 修正中, int DspID, bool Del, int Sort, bool AllocationSeg, bool System) {
                M会計区分Row rowM会計区分Row = ((M会計区分Row)(this.NewRow()));
                rowM会計区分Row["ID"] = ID;
                rowM会計区分Row["名称"] = 名称;
                rowM会計区分Row["略称"] = 略称;
                rowM会計区分Row["修正中"] = 修正中;
                rowM会計区分Row["DspID"] = DspID;
                rowM会計区分Row["Del"] = Del;
                rowM会計区分Row["Sort"] = Sort;
                rowM会計区分Row["AllocationSeg"] = AllocationSeg;
                rowM会計区分Row["System"] = System;
                this.Rows.Add(rowM会計区分Row);
                return rowM会計区分Row;
            }

            public M会計区分Row FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M会計区分Row(builder);
            }
        }

        /// <summary>
        /// M会計区分 の行
        /// </summary>
        public partial class M会計区分Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M会計区分Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public int DspID { get { return this.Get<int>("DspID"); } set { this["DspID"] = value; } }
            public bool Del { get { return this.Get<bool>("Del"); } set { this["Del"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public bool AllocationSeg { get { return this.Get<bool>("AllocationSeg"); } set { this["AllocationSeg"] = value; } }
            public bool System { get { return this.Get<bool>("System"); } set { this["System"] = value; } }
            public bool JigyoOnceOnly { get { return this.Get<bool>("JigyoOnceOnly"); } set { this["JigyoOnceOnly"] = value; } }
        }

        /// <summary>
        /// M事業グループ
        /// </summary>
        [global::System.Serializable()]
        public partial class M事業グループDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M事業グループRow> {

            public M事業グループDataTable() : base("M事業グループ") {
            }

            protected M事業グループDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("修正中", typeof(bool));
                this.Col("DspID", typeof(int));
                this.Col("Del", typeof(bool));
                this.Col("Sort", typeof(int));
                this.Key("ID");
            }


            public M事業グループRow NewM事業グループRow() {
                return ((M事業グループRow)(this.NewRow()));
            }

            public void AddM事業グループRow(M事業グループRow row) {
                this.Rows.Add(row);
            }

            public M事業グループRow AddM事業グループRow(int ID, string 名称, string 略称, bool 修正中, int DspID, bool Del, int Sort) {
                M事業グループRow rowM事業グループRow = ((M事業グループRow)(this.NewRow()));
                rowM事業グループRow["ID"] = ID;
                rowM事業グループRow["名称"] = 名称;
                rowM事業グループRow["略称"] = 略称;
                rowM事業グループRow["修正中"] = 修正中;
                rowM事業グループRow["DspID"] = DspID;
                rowM事業グループRow["Del"] = Del;
                rowM事業グループRow["Sort"] = Sort;
                this.Rows.Add(rowM事業グループRow);
                return rowM事業グループRow;
            }

            public M事業グループRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M事業グループRow(builder);
            }
        }

        /// <summary>
        /// M事業グループ の行
        /// </summary>
        public partial class M事業グループRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M事業グループRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public int DspID { get { return this.Get<int>("DspID"); } set { this["DspID"] = value; } }
            public bool Del { get { return this.Get<bool>("Del"); } set { this["Del"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
        }

        /// <summary>
        /// MSeg16Year
        /// </summary>
        [global::System.Serializable()]
        public partial class MSeg16YearDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<MSeg16YearRow> {

            public MSeg16YearDataTable() : base("MSeg16Year") {
            }

            protected MSeg16YearDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("修正中", typeof(bool));
                this.Col("DspID", typeof(int));
                this.Col("Del", typeof(bool));
                this.Col("Sort", typeof(int));
                this.Key("ID");
            }


            public MSeg16YearRow NewMSeg16YearRow() {
                return ((MSeg16YearRow)(this.NewRow()));
            }

            public void AddMSeg16YearRow(MSeg16YearRow row) {
                this.Rows.Add(row);
            }

            public MSeg16YearRow AddMSeg16YearRow(int ID, string 名称, string 略称, bool 修正中, int DspID, bool Del, int Sort) {
                MSeg16YearRow rowMSeg16YearRow = ((MSeg16YearRow)(this.NewRow()));
                rowMSeg16YearRow["ID"] = ID;
                rowMSeg16YearRow["名称"] = 名称;
                rowMSeg16YearRow["略称"] = 略称;
                rowMSeg16YearRow["修正中"] = 修正中;
                rowMSeg16YearRow["DspID"] = DspID;
                rowMSeg16YearRow["Del"] = Del;
                rowMSeg16YearRow["Sort"] = Sort;
                this.Rows.Add(rowMSeg16YearRow);
                return rowMSeg16YearRow;
            }

            public MSeg16YearRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MSeg16YearRow(builder);
            }
        }

        /// <summary>
        /// MSeg16Year の行
        /// </summary>
        public partial class MSeg16YearRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal MSeg16YearRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public int DspID { get { return this.Get<int>("DspID"); } set { this["DspID"] = value; } }
            public bool Del { get { return this.Get<bool>("Del"); } set { this["Del"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
        }

        /// <summary>
        /// QMasSubSegDsp
        /// </summary>
        [global::System.Serializable()]
        public partial class QMasSubSegDspDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<QMasSubSegDspRow> {

            public QMasSubSegDspDataTable() : base("QMasSubSegDsp") {
            }

            protected QMasSubSegDspDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("会計区分ID", typeof(int));
                this.Col("GroupID", typeof(int));
                this.Col("AllocationSeg", typeof(bool));
                this.Col("PrintDspName", typeof(string));
                this.Col("DspID", typeof(int));
                this.Col("Del", typeof(bool));
                this.Col("Sort", typeof(int));
                this.Col("JigyoOnceOnly", typeof(bool));
                this.Col("Seg16YearID", typeof(int));
                this.Col("会計区分名", typeof(string));
                this.Col("グループ名", typeof(string));
                this.Col("Seg16YearName", typeof(string));
                this.Col("修正中", typeof(bool));
                this.Col("System", typeof(bool));
                this.Col("会計区分Sort", typeof(int));
                this.Col("DspName", typeof(string));
                this.Key("ID");
            }


            public QMasSubSegDspRow NewQMasSubSegDspRow() {
                return ((QMasSubSegDspRow)(this.NewRow()));
            }

            public void AddQMasSubSegDspRow(QMasSubSegDspRow row) {
                this.Rows.Add(row);
            }

            public QMasSubSegDspRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QMasSubSegDspRow(builder);
            }

            public QMasSubSegDspRow AddQMasSubSegDspRow(int ID, string 名称, string 略称, M会計区分Row 会計区分ID, M事業グループRow GroupID, bool AllocationSeg, string PrintDspName, int DspID, bool Del, int Sort, bool JigyoOnceOnly, MSeg16YearRow Seg16YearID, string 会計区分名, string グループ名, string Seg16YearName, bool 修正中, bool System, int 会計区分Sort, string DspName) {
                QMasSubSegDspRow rowQMasSubSegDspRow = ((QMasSubSegDspRow)(this.NewRow()));
                rowQMasSubSegDspRow["ID"] = ID;
                rowQMasSubSegDspRow["名称"] = 名称;
                rowQMasSubSegDspRow["略称"] = 略称;
                rowQMasSubSegDspRow["会計区分ID"] = ((会計区分ID == null) ? global::System.Convert.DBNull : 会計区分ID["ID"]);
                rowQMasSubSegDspRow["GroupID"] = ((GroupID == null) ? global::System.Convert.DBNull : GroupID["ID"]);
                rowQMasSubSegDspRow["AllocationSeg"] = AllocationSeg;
                rowQMasSubSegDspRow["PrintDspName"] = PrintDspName;
                rowQMasSubSegDspRow["DspID"] = DspID;
                rowQMasSubSegDspRow["Del"] = Del;
                rowQMasSubSegDspRow["Sort"] = Sort;
                rowQMasSubSegDspRow["JigyoOnceOnly"] = JigyoOnceOnly;
                rowQMasSubSegDspRow["Seg16YearID"] = ((Seg16YearID == null) ? global::System.Convert.DBNull : Seg16YearID["ID"]);
                rowQMasSubSegDspRow["会計区分名"] = 会計区分名;
                rowQMasSubSegDspRow["グループ名"] = グループ名;
                rowQMasSubSegDspRow["Seg16YearName"] = Seg16YearName;
                rowQMasSubSegDspRow["修正中"] = 修正中;
                rowQMasSubSegDspRow["System"] = System;
                rowQMasSubSegDspRow["会計区分Sort"] = 会計区分Sort;
                rowQMasSubSegDspRow["DspName"] = DspName;
                this.Rows.Add(rowQMasSubSegDspRow);
                return rowQMasSubSegDspRow;
            }
        }

        /// <summary>
        /// QMasSubSegDsp の行
        /// </summary>
        public partial class QMasSubSegDspRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal QMasSubSegDspRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public int 会計区分ID { get { return this.Get<int>("会計区分ID"); } set { this["会計区分ID"] = value; } }
            public int GroupID { get { return this.Get<int>("GroupID"); } set { this["GroupID"] = value; } }
            public bool AllocationSeg { get { return this.Get<bool>("AllocationSeg"); } set { this["AllocationSeg"] = value; } }
            public string PrintDspName { get { return this.Get<string>("PrintDspName"); } set { this["PrintDspName"] = value; } }
            public int DspID { get { return this.Get<int>("DspID"); } set { this["DspID"] = value; } }
            public bool Del { get { return this.Get<bool>("Del"); } set { this["Del"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public bool JigyoOnceOnly { get { return this.Get<bool>("JigyoOnceOnly"); } set { this["JigyoOnceOnly"] = value; } }
            public int Seg16YearID { get { return this.Get<int>("Seg16YearID"); } set { this["Seg16YearID"] = value; } }
            public string 会計区分名 { get { return this.Get<string>("会計区分名"); } set { this["会計区分名"] = value; } }
            public string グループ名 { get { return this.Get<string>("グループ名"); } set { this["グループ名"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public bool System { get { return this.Get<bool>("System"); } set { this["System"] = value; } }
            public string DspName { get { return this.Get<string>("DspName"); } set { this["DspName"] = value; } }
            public bool Is会計区分IDNull() { return this.IsNull("会計区分ID"); }
            public bool IsGroupIDNull() { return this.IsNull("GroupID"); }
            public bool IsSeg16YearIDNull() { return this.IsNull("Seg16YearID"); }
            public bool Is会計区分名Null() { return this.IsNull("会計区分名"); }

            public M事業グループRow M事業グループRow {
                get { return ((M事業グループRow)(this.GetParentRow(this.Table.ParentRelations["M事業グループ_QMasSubSegDsp"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["M事業グループ_QMasSubSegDsp"]); }
            }

            public MSeg16YearRow MSeg16YearRow {
                get { return ((MSeg16YearRow)(this.GetParentRow(this.Table.ParentRelations["MSeg16Year_QMasSubSegDsp"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["MSeg16Year_QMasSubSegDsp"]); }
            }
        }

        /// <summary>
        /// Q会計区分join事業グループ
        /// </summary>
        [global::System.Serializable()]
        public partial class Q会計区分join事業グループDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<Q会計区分join事業グループRow> {

            public Q会計区分join事業グループDataTable() : base("Q会計区分join事業グループ") {
            }

            protected Q会計区分join事業グループDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("会計区分ID", typeof(int));
                this.Col("GroupID", typeof(int));
                this.Col("AllocationSeg", typeof(bool));
                this.Col("GroupNameShort", typeof(string));
                this.Col("GroupSort", typeof(int));
            }


            public Q会計区分join事業グループRow NewQ会計区分join事業グループRow() {
                return ((Q会計区分join事業グループRow)(this.NewRow()));
            }

            public void AddQ会計区分join事業グループRow(Q会計区分join事業グループRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q会計区分join事業グループRow(builder);
            }
        }

        /// <summary>
        /// Q会計区分join事業グループ の行
        /// </summary>
        public partial class Q会計区分join事業グループRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal Q会計区分join事業グループRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 会計区分ID { get { return this.Get<int>("会計区分ID"); } set { this["会計区分ID"] = value; } }
            public int GroupID { get { return this.Get<int>("GroupID"); } set { this["GroupID"] = value; } }
            public bool AllocationSeg { get { return this.Get<bool>("AllocationSeg"); } set { this["AllocationSeg"] = value; } }
            public string GroupNameShort { get { return this.Get<string>("GroupNameShort"); } set { this["GroupNameShort"] = value; } }
            public int GroupSort { get { return this.Get<int>("GroupSort"); } set { this["GroupSort"] = value; } }
        }
    }
}
