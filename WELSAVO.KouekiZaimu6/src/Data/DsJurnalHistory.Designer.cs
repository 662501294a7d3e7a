namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 伝票履歴のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsJurnalHistory : global::System.Data.DataSet {

        public DsJurnalHistory() {
            this.DataSetName = "DsJurnalHistory";
            this.Tables.Add(new J仕訳HistoryManagerDataTable());
            this.Tables.Add(new J仕訳HeadHistoryDataTable());
            this.Tables.Add(new J仕訳BodyHistoryDataTable());
            this.Tables.Add(new JournalFileDetailHistoryDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("J仕訳HistoryManager_J仕訳HeadHistory", new global::System.Data.DataColumn[] { this.J仕訳HistoryManager.Columns["HistoryID"] }, new global::System.Data.DataColumn[] { this.J仕訳HeadHistory.Columns["HistoryID"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("J仕訳HistoryManager_J仕訳BodyHistory", new global::System.Data.DataColumn[] { this.J仕訳HistoryManager.Columns["HistoryID"] }, new global::System.Data.DataColumn[] { this.J仕訳BodyHistory.Columns["HistoryID"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("J仕訳HistoryManager_JournalFileDetailHistory", new global::System.Data.DataColumn[] { this.J仕訳HistoryManager.Columns["HistoryID"] }, new global::System.Data.DataColumn[] { this.JournalFileDetailHistory.Columns["HistoryID"] }, false));
        }

        protected DsJurnalHistory(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public J仕訳HistoryManagerDataTable J仕訳HistoryManager {
            get { return ((J仕訳HistoryManagerDataTable)(this.Tables["J仕訳HistoryManager"])); }
        }

        public J仕訳HeadHistoryDataTable J仕訳HeadHistory {
            get { return ((J仕訳HeadHistoryDataTable)(this.Tables["J仕訳HeadHistory"])); }
        }

        public J仕訳BodyHistoryDataTable J仕訳BodyHistory {
            get { return ((J仕訳BodyHistoryDataTable)(this.Tables["J仕訳BodyHistory"])); }
        }

        public JournalFileDetailHistoryDataTable JournalFileDetailHistory {
            get { return ((JournalFileDetailHistoryDataTable)(this.Tables["JournalFileDetailHistory"])); }
        }

        /// <summary>
        /// J仕訳HistoryManager
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳HistoryManagerDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳HistoryManagerRow> {

            public J仕訳HistoryManagerDataTable() : base("J仕訳HistoryManager") {
            }

            protected J仕訳HistoryManagerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("HistoryID", typeof(int), false);
                this.Col("id", typeof(long));
                this.Col("EditState", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("伝票番号", typeof(int));
                this.Col("伝票日付", typeof(global::System.DateTime));
                this.Col("ins_date", typeof(global::System.DateTime));
                this.Col("ins_LoginUserID", typeof(int));
                this.Col("UserName", typeof(string));
                this.Key("HistoryID");
            }

            public global::System.Data.DataColumn UserNameColumn { get { return this.Columns["UserName"]; } }

            public J仕訳HistoryManagerRow NewJ仕訳HistoryManagerRow() {
                return ((J仕訳HistoryManagerRow)(this.NewRow()));
            }

            public void AddJ仕訳HistoryManagerRow(J仕訳HistoryManagerRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳HistoryManagerRow(builder);
            }
        }

        /// <summary>
        /// J仕訳HistoryManager の行
        /// </summary>
        public partial class J仕訳HistoryManagerRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳HistoryManagerRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int HistoryID { get { return this.Get<int>("HistoryID"); } set { this["HistoryID"] = value; } }
            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int EditState { get { return this.Get<int>("EditState"); } set { this["EditState"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int 伝票番号 { get { return this.Get<int>("伝票番号"); } set { this["伝票番号"] = value; } }
            public global::System.DateTime 伝票日付 { get { return this.Get<global::System.DateTime>("伝票日付"); } set { this["伝票日付"] = value; } }
            public global::System.DateTime ins_date { get { return this.Get<global::System.DateTime>("ins_date"); } set { this["ins_date"] = value; } }
            public int ins_LoginUserID { get { return this.Get<int>("ins_LoginUserID"); } set { this["ins_LoginUserID"] = value; } }
            public string UserName { get { return this.Get<string>("UserName"); } set { this["UserName"] = value; } }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool Isins_dateNull() { return this.IsNull("ins_date"); }

            public J仕訳HeadHistoryRow[] GetJ仕訳HeadHistoryRows() {
                return this.Children<J仕訳HeadHistoryRow>("J仕訳HistoryManager_J仕訳HeadHistory");
            }

            public J仕訳BodyHistoryRow[] GetJ仕訳BodyHistoryRows() {
                return this.Children<J仕訳BodyHistoryRow>("J仕訳HistoryManager_J仕訳BodyHistory");
            }

            public JournalFileDetailHistoryRow[] GetJournalFileDetailHistoryRows() {
                return this.Children<JournalFileDetailHistoryRow>("J仕訳HistoryManager_JournalFileDetailHistory");
            }
        }

        /// <summary>
        /// J仕訳HeadHistory
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳HeadHistoryDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳HeadHistoryRow> {

            public J仕訳HeadHistoryDataTable() : base("J仕訳HeadHistory") {
            }

            protected J仕訳HeadHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("HistoryID", typeof(int));
                this.Col("id", typeof(long));
                this.Col("EditBeforeAfter", typeof(int));
                this.Col("Before_事業区分CD", typeof(string));
                this.Col("After_事業区分CD", typeof(string));
                this.Col("Before_事業区分名", typeof(string));
                this.Col("After_事業区分名", typeof(string));
                this.Col("Before_検索番号", typeof(int));
                this.Col("After_検索番号", typeof(int));
                this.Col("Before_伝票番号", typeof(int));
                this.Col("After_伝票番号", typeof(int));
                this.Col("Before_証憑番号", typeof(string));
                this.Col("After_証憑番号", typeof(string));
                this.Col("Before_仮登録", typeof(byte));
                this.Col("After_仮登録", typeof(byte));
                this.Col("Before_仮登録Name", typeof(string));
                this.Col("After_仮登録Name", typeof(string));
                this.Col("Before_資金収支手入力", typeof(string));
                this.Col("After_資金収支手入力", typeof(string));
                this.Col("Before_YMDDSP", typeof(string));
                this.Col("After_YMDDSP", typeof(string));
                this.Col("Before_Settlement", typeof(string));
                this.Col("After_Settlement", typeof(string));
                this.Col("Before_upd_LoginUserID", typeof(int));
                this.Col("After_upd_LoginUserID", typeof(int));
                this.Col("Before_upd_UserName", typeof(string));
                this.Col("After_upd_UserName", typeof(string));
                this.Col("Before_upd_date", typeof(global::System.DateTime));
                this.Col("After_upd_date", typeof(global::System.DateTime));
            }


            public J仕訳HeadHistoryRow NewJ仕訳HeadHistoryRow() {
                return ((J仕訳HeadHistoryRow)(this.NewRow()));
            }

            public void AddJ仕訳HeadHistoryRow(J仕訳HeadHistoryRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳HeadHistoryRow(builder);
            }
        }

        /// <summary>
        /// J仕訳HeadHistory の行
        /// </summary>
        public partial class J仕訳HeadHistoryRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳HeadHistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int HistoryID { get { return this.Get<int>("HistoryID"); } set { this["HistoryID"] = value; } }
            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int EditBeforeAfter { get { return this.Get<int>("EditBeforeAfter"); } set { this["EditBeforeAfter"] = value; } }
            public string Before_事業区分CD { get { return this.Get<string>("Before_事業区分CD"); } set { this["Before_事業区分CD"] = value; } }
            public string After_事業区分CD { get { return this.Get<string>("After_事業区分CD"); } set { this["After_事業区分CD"] = value; } }
            public string Before_事業区分名 { get { return this.Get<string>("Before_事業区分名"); } set { this["Before_事業区分名"] = value; } }
            public string After_事業区分名 { get { return this.Get<string>("After_事業区分名"); } set { this["After_事業区分名"] = value; } }
            public int Before_検索番号 { get { return this.Get<int>("Before_検索番号"); } set { this["Before_検索番号"] = value; } }
            public int After_検索番号 { get { return this.Get<int>("After_検索番号"); } set { this["After_検索番号"] = value; } }
            public int Before_伝票番号 { get { return this.Get<int>("Before_伝票番号"); } set { this["Before_伝票番号"] = value; } }
            public int After_伝票番号 { get { return this.Get<int>("After_伝票番号"); } set { this["After_伝票番号"] = value; } }
            public string Before_証憑番号 { get { return this.Get<string>("Before_証憑番号"); } set { this["Before_証憑番号"] = value; } }
            public string After_証憑番号 { get { return this.Get<string>("After_証憑番号"); } set { this["After_証憑番号"] = value; } }
            public string Before_仮登録Name { get { return this.Get<string>("Before_仮登録Name"); } set { this["Before_仮登録Name"] = value; } }
            public string After_仮登録Name { get { return this.Get<string>("After_仮登録Name"); } set { this["After_仮登録Name"] = value; } }
            public string Before_資金収支手入力 { get { return this.Get<string>("Before_資金収支手入力"); } set { this["Before_資金収支手入力"] = value; } }
            public string After_資金収支手入力 { get { return this.Get<string>("After_資金収支手入力"); } set { this["After_資金収支手入力"] = value; } }
            public string Before_YMDDSP { get { return this.Get<string>("Before_YMDDSP"); } set { this["Before_YMDDSP"] = value; } }
            public string After_YMDDSP { get { return this.Get<string>("After_YMDDSP"); } set { this["After_YMDDSP"] = value; } }
            public string Before_Settlement { get { return this.Get<string>("Before_Settlement"); } set { this["Before_Settlement"] = value; } }
            public string After_Settlement { get { return this.Get<string>("After_Settlement"); } set { this["After_Settlement"] = value; } }
            public string Before_upd_UserName { get { return this.Get<string>("Before_upd_UserName"); } set { this["Before_upd_UserName"] = value; } }
            public string After_upd_UserName { get { return this.Get<string>("After_upd_UserName"); } set { this["After_upd_UserName"] = value; } }
            public global::System.DateTime Before_upd_date { get { return this.Get<global::System.DateTime>("Before_upd_date"); } set { this["Before_upd_date"] = value; } }
            public global::System.DateTime After_upd_date { get { return this.Get<global::System.DateTime>("After_upd_date"); } set { this["After_upd_date"] = value; } }
            public bool IsBefore_事業区分CDNull() { return this.IsNull("Before_事業区分CD"); }
            public bool IsAfter_事業区分CDNull() { return this.IsNull("After_事業区分CD"); }
            public bool IsBefore_事業区分名Null() { return this.IsNull("Before_事業区分名"); }
            public bool IsAfter_事業区分名Null() { return this.IsNull("After_事業区分名"); }
            public bool IsBefore_検索番号Null() { return this.IsNull("Before_検索番号"); }
            public bool IsAfter_検索番号Null() { return this.IsNull("After_検索番号"); }
            public bool IsBefore_伝票番号Null() { return this.IsNull("Before_伝票番号"); }
            public bool IsAfter_伝票番号Null() { return this.IsNull("After_伝票番号"); }
            public bool IsBefore_証憑番号Null() { return this.IsNull("Before_証憑番号"); }
            public bool IsAfter_証憑番号Null() { return this.IsNull("After_証憑番号"); }
            public bool IsBefore_仮登録Null() { return this.IsNull("Before_仮登録"); }
            public bool IsAfter_仮登録Null() { return this.IsNull("After_仮登録"); }
            public bool IsBefore_資金収支手入力Null() { return this.IsNull("Before_資金収支手入力"); }
            public bool IsAfter_資金収支手入力Null() { return this.IsNull("After_資金収支手入力"); }
            public bool IsBefore_YMDDSPNull() { return this.IsNull("Before_YMDDSP"); }
            public bool IsAfter_YMDDSPNull() { return this.IsNull("After_YMDDSP"); }
            public bool IsBefore_SettlementNull() { return this.IsNull("Before_Settlement"); }
            public bool IsAfter_SettlementNull() { return this.IsNull("After_Settlement"); }
            public bool IsBefore_upd_LoginUserIDNull() { return this.IsNull("Before_upd_LoginUserID"); }
            public bool IsAfter_upd_LoginUserIDNull() { return this.IsNull("After_upd_LoginUserID"); }
            public bool IsBefore_upd_dateNull() { return this.IsNull("Before_upd_date"); }
            public bool IsAfter_upd_dateNull() { return this.IsNull("After_upd_date"); }

            public J仕訳HistoryManagerRow J仕訳HistoryManagerRow {
                get { return ((J仕訳HistoryManagerRow)(this.GetParentRow(this.Table.ParentRelations["J仕訳HistoryManager_J仕訳HeadHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["J仕訳HistoryManager_J仕訳HeadHistory"]); }
            }
        }

        /// <summary>
        /// J仕訳BodyHistory
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳BodyHistoryDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳BodyHistoryRow> {

            public J仕訳BodyHistoryDataTable() : base("J仕訳BodyHistory") {
            }

            protected J仕訳BodyHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("HistoryID", typeof(int));
                this.Col("id", typeof(long));
                this.Col("EditBeforeAfter", typeof(int));
                this.Col("Seq", typeof(int));
                this.Col("DrItemCD", typeof(int));
                this.Col("CrItemCD", typeof(int));
                this.Col("DrItemName", typeof(string));
                this.Col("CrItemName", typeof(string));
                this.Col("DrHojyoCD", typeof(int));
                this.Col("CrHojyoCD", typeof(int));
                this.Col("DrHojyoName", typeof(string));
                this.Col("CrHojyoName", typeof(string));
                this.Col("借消費税ID", typeof(int));
                this.Col("貸消費税ID", typeof(int));
                this.Col("借消費税名", typeof(string));
                this.Col("貸消費税名", typeof(string));
                this.Col("DrInvoiceSegType", typeof(int));
                this.Col("CrInvoiceSegType", typeof(int));
                this.Col("DrInvoiceSegName", typeof(string));
                this.Col("CrInvoiceSegName", typeof(string));
                this.Col("DrPayeeCD", typeof(int));
                this.Col("CrPayeeCD", typeof(int));
                this.Col("DrPayeeNMS", typeof(string));
                this.Col("CrPayeeNMS", typeof(string));
                this.Col("借取引先名", typeof(string));
                this.Col("貸取引先名", typeof(string));
                this.Col("借金額", typeof(decimal));
                this.Col("貸金額", typeof(decimal));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
            }


            public J仕訳BodyHistoryRow NewJ仕訳BodyHistoryRow() {
                return ((J仕訳BodyHistoryRow)(this.NewRow()));
            }

            public void AddJ仕訳BodyHistoryRow(J仕訳BodyHistoryRow row) {
                this.Rows.Add(row);
            }

            public J仕訳BodyHistoryRow AddJ仕訳BodyHistoryRow(int HistoryID, long id, int EditBeforeAfter, int Seq, int DrItemCD, int CrItemCD, string DrItemName, string CrItemName, int DrHojyoCD, int CrHojyoCD, string DrHojyoName, string CrHojyoName, int 借消費税ID, int 貸消費税ID, string 借消費税名, string 貸消費税名, int DrInvoiceSegType, int CrInvoiceSegType, string DrInvoiceSegName, string CrInvoiceSegName, int DrPayeeCD, int CrPayeeCD, string DrPayeeNMS, string CrPayeeNMS, string 借取引先名, string 貸取引先名, decimal 借金額, decimal 貸金額, string 摘要1, string 摘要2) {
                J仕訳BodyHistoryRow rowJ仕訳BodyHistoryRow = ((J仕訳BodyHistoryRow)(this.NewRow()));
                rowJ仕訳BodyHistoryRow["HistoryID"] = HistoryID;
                rowJ仕訳BodyHistoryRow["id"] = id;
                rowJ仕訳BodyHistoryRow["EditBeforeAfter"] = EditBeforeAfter;
                rowJ仕訳BodyHistoryRow["Seq"] = Seq;
                rowJ仕訳BodyHistoryRow["DrItemCD"] = DrItemCD;
                rowJ仕訳BodyHistoryRow["CrItemCD"] = CrItemCD;
                rowJ仕訳BodyHistoryRow["DrItemName"] = DrItemName;
                rowJ仕訳BodyHistoryRow["CrItemName"] = CrItemName;
                rowJ仕訳BodyHistoryRow["DrHojyoCD"] = DrHojyoCD;
                rowJ仕訳BodyHistoryRow["CrHojyoCD"] = CrHojyoCD;
                rowJ仕訳BodyHistoryRow["DrHojyoName"] = DrHojyoName;
                rowJ仕訳BodyHistoryRow["CrHojyoName"] = CrHojyoName;
                rowJ仕訳BodyHistoryRow["借消費税ID"] = 借消費税ID;
                rowJ仕訳BodyHistoryRow["貸消費税ID"] = 貸消費税ID;
                rowJ仕訳BodyHistoryRow["借消費税名"] = 借消費税名;
                rowJ仕訳BodyHistoryRow["貸消費税名"] = 貸消費税名;
                rowJ仕訳BodyHistoryRow["DrInvoiceSegType"] = DrInvoiceSegType;
                rowJ仕訳BodyHistoryRow["CrInvoiceSegType"] = CrInvoiceSegType;
                rowJ仕訳BodyHistoryRow["DrInvoiceSegName"] = DrInvoiceSegName;
                rowJ仕訳BodyHistoryRow["CrInvoiceSegName"] = CrInvoiceSegName;
                rowJ仕訳BodyHistoryRow["DrPayeeCD"] = DrPayeeCD;
                rowJ仕訳BodyHistoryRow["CrPayeeCD"] = CrPayeeCD;
                rowJ仕訳BodyHistoryRow["DrPayeeNMS"] = DrPayeeNMS;
                rowJ仕訳BodyHistoryRow["CrPayeeNMS"] = CrPayeeNMS;
                rowJ仕訳BodyHistoryRow["借取引先名"] = 借取引先名;
                rowJ仕訳BodyHistoryRow["貸取引先名"] = 貸取引先名;
                rowJ仕訳BodyHistoryRow["借金額"] = 借金額;
                rowJ仕訳BodyHistoryRow["貸金額"] = 貸金額;
                rowJ仕訳BodyHistoryRow["摘要1"] = 摘要1;
                rowJ仕訳BodyHistoryRow["摘要2"] = 摘要2;
                this.Rows.Add(rowJ仕訳BodyHistoryRow);
                return rowJ仕訳BodyHistoryRow;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳BodyHistoryRow(builder);
            }
        }

        /// <summary>
        /// J仕訳BodyHistory の行
        /// </summary>
        public partial class J仕訳BodyHistoryRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳BodyHistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int HistoryID { get { return this.Get<int>("HistoryID"); } set { this["HistoryID"] = value; } }
            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int EditBeforeAfter { get { return this.Get<int>("EditBeforeAfter"); } set { this["EditBeforeAfter"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemCD { get { return this.Get<int>("DrItemCD"); } set { this["DrItemCD"] = value; } }
            public int CrItemCD { get { return this.Get<int>("CrItemCD"); } set { this["CrItemCD"] = value; } }
            public string DrItemName { get { return this.Get<string>("DrItemName"); } set { this["DrItemName"] = value; } }
            public string CrItemName { get { return this.Get<string>("CrItemName"); } set { this["CrItemName"] = value; } }
            public int DrHojyoCD { get { return this.Get<int>("DrHojyoCD"); } set { this["DrHojyoCD"] = value; } }
            public int CrHojyoCD { get { return this.Get<int>("CrHojyoCD"); } set { this["CrHojyoCD"] = value; } }
            public string DrHojyoName { get { return this.Get<string>("DrHojyoName"); } set { this["DrHojyoName"] = value; } }
            public string CrHojyoName { get { return this.Get<string>("CrHojyoName"); } set { this["CrHojyoName"] = value; } }
            public int 借消費税ID { get { return this.Get<int>("借消費税ID"); } set { this["借消費税ID"] = value; } }
            public int 貸消費税ID { get { return this.Get<int>("貸消費税ID"); } set { this["貸消費税ID"] = value; } }
            public string 借消費税名 { get { return this.Get<string>("借消費税名"); } set { this["借消費税名"] = value; } }
            public string 貸消費税名 { get { return this.Get<string>("貸消費税名"); } set { this["貸消費税名"] = value; } }
            public int DrInvoiceSegType { get { return this.Get<int>("DrInvoiceSegType"); } set { this["DrInvoiceSegType"] = value; } }
            public int CrInvoiceSegType { get { return this.Get<int>("CrInvoiceSegType"); } set { this["CrInvoiceSegType"] = value; } }
            public string DrInvoiceSegName { get { return this.Get<string>("DrInvoiceSegName"); } set { this["DrInvoiceSegName"] = value; } }
            public string CrInvoiceSegName { get { return this.Get<string>("CrInvoiceSegName"); } set { this["CrInvoiceSegName"] = value; } }
            public int DrPayeeCD { get { return this.Get<int>("DrPayeeCD"); } set { this["DrPayeeCD"] = value; } }
            public int CrPayeeCD { get { return this.Get<int>("CrPayeeCD"); } set { this["CrPayeeCD"] = value; } }
            public string DrPayeeNMS { get { return this.Get<string>("DrPayeeNMS"); } set { this["DrPayeeNMS"] = value; } }
            public string CrPayeeNMS { get { return this.Get<string>("CrPayeeNMS"); } set { this["CrPayeeNMS"] = value; } }
            public string 借取引先名 { get { return this.Get<string>("借取引先名"); } set { this["借取引先名"] = value; } }
            public string 貸取引先名 { get { return this.Get<string>("貸取引先名"); } set { this["貸取引先名"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public bool IsSeqNull() { return this.IsNull("Seq"); }
            public bool IsDrItemCDNull() { return this.IsNull("DrItemCD"); }
            public bool IsCrItemCDNull() { return this.IsNull("CrItemCD"); }
            public bool IsDrItemNameNull() { return this.IsNull("DrItemName"); }
            public bool IsCrItemNameNull() { return this.IsNull("CrItemName"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public bool IsDrHojyoNameNull() { return this.IsNull("DrHojyoName"); }
            public bool IsCrHojyoNameNull() { return this.IsNull("CrHojyoName"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public bool Is借消費税名Null() { return this.IsNull("借消費税名"); }
            public bool Is貸消費税名Null() { return this.IsNull("貸消費税名"); }
            public bool IsDrInvoiceSegTypeNull() { return this.IsNull("DrInvoiceSegType"); }
            public bool IsCrInvoiceSegTypeNull() { return this.IsNull("CrInvoiceSegType"); }
            public bool IsDrInvoiceSegNameNull() { return this.IsNull("DrInvoiceSegName"); }
            public bool IsCrInvoiceSegNameNull() { return this.IsNull("CrInvoiceSegName"); }
            public bool IsDrPayeeCDNull() { return this.IsNull("DrPayeeCD"); }
            public bool IsCrPayeeCDNull() { return this.IsNull("CrPayeeCD"); }
            public bool IsDrPayeeNMSNull() { return this.IsNull("DrPayeeNMS"); }
            public bool IsCrPayeeNMSNull() { return this.IsNull("CrPayeeNMS"); }
            public bool Is借取引先名Null() { return this.IsNull("借取引先名"); }
            public bool Is貸取引先名Null() { return this.IsNull("貸取引先名"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }

            public J仕訳HistoryManagerRow J仕訳HistoryManagerRow {
                get { return ((J仕訳HistoryManagerRow)(this.GetParentRow(this.Table.ParentRelations["J仕訳HistoryManager_J仕訳BodyHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["J仕訳HistoryManager_J仕訳BodyHistory"]); }
            }
        }

        /// <summary>
        /// JournalFileDetailHistory
        /// </summary>
        [global::System.Serializable()]
        public partial class JournalFileDetailHistoryDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JournalFileDetailHistoryRow> {

            public JournalFileDetailHistoryDataTable() : base("JournalFileDetailHistory") {
            }

            protected JournalFileDetailHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("HistoryID", typeof(int));
                this.Col("id", typeof(long));
                this.Col("JournalID", typeof(long));
                this.Col("EditBeforeAfter", typeof(int));
                this.Col("FileNo", typeof(short));
                this.Col("EditNo", typeof(int));
                this.Col("BranchNo", typeof(int));
                this.Col("FileID", typeof(int));
                this.Col("FileName", typeof(string));
                this.Col("FileData", typeof(byte[]));
            }


            public JournalFileDetailHistoryRow NewJournalFileDetailHistoryRow() {
                return ((JournalFileDetailHistoryRow)(this.NewRow()));
            }

            public void AddJournalFileDetailHistoryRow(JournalFileDetailHistoryRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JournalFileDetailHistoryRow(builder);
            }
        }

        /// <summary>
        /// JournalFileDetailHistory の行
        /// </summary>
        public partial class JournalFileDetailHistoryRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JournalFileDetailHistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int HistoryID { get { return this.Get<int>("HistoryID"); } set { this["HistoryID"] = value; } }
            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public long JournalID { get { return this.Get<long>("JournalID"); } set { this["JournalID"] = value; } }
            public int EditBeforeAfter { get { return this.Get<int>("EditBeforeAfter"); } set { this["EditBeforeAfter"] = value; } }
            public short FileNo { get { return this.Get<short>("FileNo"); } set { this["FileNo"] = value; } }
            public int EditNo { get { return this.Get<int>("EditNo"); } set { this["EditNo"] = value; } }
            public int BranchNo { get { return this.Get<int>("BranchNo"); } set { this["BranchNo"] = value; } }
            public int FileID { get { return this.Get<int>("FileID"); } set { this["FileID"] = value; } }
            public string FileName { get { return this.Get<string>("FileName"); } set { this["FileName"] = value; } }
            public byte[] FileData { get { return this.Get<byte[]>("FileData"); } set { this["FileData"] = value; } }
            public bool IsFileNoNull() { return this.IsNull("FileNo"); }

            public J仕訳HistoryManagerRow J仕訳HistoryManagerRow {
                get { return ((J仕訳HistoryManagerRow)(this.GetParentRow(this.Table.ParentRelations["J仕訳HistoryManager_JournalFileDetailHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["J仕訳HistoryManager_JournalFileDetailHistory"]); }
            }
        }
    }
}
