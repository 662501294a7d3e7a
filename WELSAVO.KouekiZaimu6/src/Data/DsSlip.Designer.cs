namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 伝票のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsSlip : global::System.Data.DataSet {

        public DsSlip() {
            this.DataSetName = "DsSlip";
            this.Tables.Add(new J仕訳HeadDataTable());
            this.Tables.Add(new J仕訳BodyKDataTable());
            this.Tables.Add(new J仕訳BodySDataTable());
            this.Tables.Add(new J仕訳変更DataTable());
            this.Tables.Add(new JournalFileDataTable());
            this.Tables.Add(new JournalFileAllListDataTable());
            this.Tables.Add(new JournalFileSearchDataTable());
            this.Tables.Add(new JournalFileSumByteDataTable());
            this.Tables.Add(new JournalFileDetailDataTable());
            this.Tables.Add(new usp_LastAllocationSlipNoEverySegIDDataTable());
            this.Tables.Add(new usp_SlipHeadSelectDataTable());
            this.Tables.Add(new usp_SlipBodyKSelectDataTable());
            this.Tables.Add(new usp_SlipBodySSelectDataTable());
            this.Tables.Add(new usp_SlipSearchDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("FK_J仕訳Head_J仕訳BodyK", new global::System.Data.DataColumn[] { this.J仕訳Head.Columns["id"] }, new global::System.Data.DataColumn[] { this.J仕訳BodyK.Columns["id"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_J仕訳Head_J仕訳BodyS", new global::System.Data.DataColumn[] { this.J仕訳Head.Columns["id"] }, new global::System.Data.DataColumn[] { this.J仕訳BodyS.Columns["id"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("usp_SlipHeadSelect_usp_SlipBodyKSelect", new global::System.Data.DataColumn[] { this.usp_SlipHeadSelect.Columns["id"] }, new global::System.Data.DataColumn[] { this.usp_SlipBodyKSelect.Columns["id"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("usp_SlipHeadSelect_usp_SlipBodySSelect", new global::System.Data.DataColumn[] { this.usp_SlipHeadSelect.Columns["id"] }, new global::System.Data.DataColumn[] { this.usp_SlipBodySSelect.Columns["id"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("usp_SlipHeadSelect_JournalFileDetail", new global::System.Data.DataColumn[] { this.usp_SlipHeadSelect.Columns["id"] }, new global::System.Data.DataColumn[] { this.JournalFileDetail.Columns["id"] }, false));
            this.J仕訳Head.ColumnChanging += new global::System.Data.DataColumnChangeEventHandler(this.J仕訳Head_ColumnChanging);
        }

        protected DsSlip(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public J仕訳HeadDataTable J仕訳Head {
            get { return ((J仕訳HeadDataTable)(this.Tables["J仕訳Head"])); }
        }

        public J仕訳BodyKDataTable J仕訳BodyK {
            get { return ((J仕訳BodyKDataTable)(this.Tables["J仕訳BodyK"])); }
        }

        public J仕訳BodySDataTable J仕訳BodyS {
            get { return ((J仕訳BodySDataTable)(this.Tables["J仕訳BodyS"])); }
        }

        public J仕訳変更DataTable J仕訳変更 {
            get { return ((J仕訳変更DataTable)(this.Tables["J仕訳変更"])); }
        }

        public JournalFileDataTable JournalFile {
            get { return ((JournalFileDataTable)(this.Tables["JournalFile"])); }
        }

        public JournalFileAllListDataTable JournalFileAllList {
            get { return ((JournalFileAllListDataTable)(this.Tables["JournalFileAllList"])); }
        }

        public JournalFileSearchDataTable JournalFileSearch {
            get { return ((JournalFileSearchDataTable)(this.Tables["JournalFileSearch"])); }
        }

        public JournalFileSumByteDataTable JournalFileSumByte {
            get { return ((JournalFileSumByteDataTable)(this.Tables["JournalFileSumByte"])); }
        }

        public JournalFileDetailDataTable JournalFileDetail {
            get { return ((JournalFileDetailDataTable)(this.Tables["JournalFileDetail"])); }
        }

        public usp_LastAllocationSlipNoEverySegIDDataTable usp_LastAllocationSlipNoEverySegID {
            get { return ((usp_LastAllocationSlipNoEverySegIDDataTable)(this.Tables["usp_LastAllocationSlipNoEverySegID"])); }
        }

        public usp_SlipHeadSelectDataTable usp_SlipHeadSelect {
            get { return ((usp_SlipHeadSelectDataTable)(this.Tables["usp_SlipHeadSelect"])); }
        }

        public usp_SlipBodyKSelectDataTable usp_SlipBodyKSelect {
            get { return ((usp_SlipBodyKSelectDataTable)(this.Tables["usp_SlipBodyKSelect"])); }
        }

        public usp_SlipBodySSelectDataTable usp_SlipBodySSelect {
            get { return ((usp_SlipBodySSelectDataTable)(this.Tables["usp_SlipBodySSelect"])); }
        }

        public usp_SlipSearchDataTable usp_SlipSearch {
            get { return ((usp_SlipSearchDataTable)(this.Tables["usp_SlipSearch"])); }
        }

        /// <summary>
        /// 仕訳ヘッダーの id が登録で確定したとき、明細の id を合わせる
        /// </summary>
        private void J仕訳Head_ColumnChanging(object sender, global::System.Data.DataColumnChangeEventArgs e) {
            if (((e.Column.ColumnName != "id") || (e.Row.RowState == global::System.Data.DataRowState.Detached) || object.Equals(e.Row[e.Column], e.ProposedValue))) {
                return;
            }
            foreach (string relation in new string[] { "FK_J仕訳Head_J仕訳BodyK", "FK_J仕訳Head_J仕訳BodyS" }) {
                foreach (global::System.Data.DataRow child in e.Row.GetChildRows(this.Relations[relation])) {
                    child["id"] = e.ProposedValue;
                }
            }
        }

        /// <summary>
        /// J仕訳Head
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳HeadDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳HeadRow> {

            public J仕訳HeadDataTable() : base("J仕訳Head") {
            }

            protected J仕訳HeadDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("id", typeof(long));
                this.Col("事業区分ID", typeof(int));
                this.Col("伝票種類", typeof(int));
                this.Col("伝票番号", typeof(int));
                this.Col("証憑番号", typeof(string));
                this.Col("伝票日付", typeof(string));
                this.Col("集計ID", typeof(int));
                this.Col("明細行数K", typeof(int));
                this.Col("明細行数S", typeof(int));
                this.Col("仮登録", typeof(byte));
                this.Col("付箋", typeof(byte));
                this.Col("借方用相手事業区分ID", typeof(int));
                this.Col("貸方用相手事業区分ID", typeof(int));
                this.Col("借方用相手科目", typeof(int));
                this.Col("貸方用相手科目", typeof(int));
                this.Col("借方用相手補助", typeof(int));
                this.Col("貸方用相手補助", typeof(int));
                this.Col("修正中", typeof(bool));
                this.Col("資金収支手入力", typeof(bool));
                this.Col("借方用相手事業区分IDS", typeof(int));
                this.Col("貸方用相手事業区分IDS", typeof(int));
                this.Col("借方用相手科目S", typeof(int));
                this.Col("貸方用相手科目S", typeof(int));
                this.Col("伺書連動FLG", typeof(bool));
                this.Col("確定", typeof(bool));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("借方用相手補助S", typeof(int));
                this.Col("貸方用相手補助S", typeof(int));
                this.Col("枝番", typeof(int));
                this.Col("按分", typeof(bool));
                this.Col("ImportID", typeof(string));
                this.Col("WebOff", typeof(bool));
                this.Col("Allocation_id", typeof(long));
                this.Col("ReverseSlip", typeof(bool));
                this.Col("AllocationSearchNo", typeof(int));
                this.Col("JUkagai_ID", typeof(int));
                this.Col("SearchNo", typeof(int));
                this.Col("UsedSW", typeof(bool));
                this.Col("ins_UserID", typeof(int));
                this.Col("upd_UserID", typeof(int));
                this.Col("upd_date", typeof(global::System.DateTime));
                this.Key("id");
            }


            public J仕訳HeadRow NewJ仕訳HeadRow() {
                return ((J仕訳HeadRow)(this.NewRow()));
            }

            public void AddJ仕訳HeadRow(J仕訳HeadRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳HeadRow(builder);
            }
        }

        /// <summary>
        /// J仕訳Head の行
        /// </summary>
        public partial class J仕訳HeadRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳HeadRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int 伝票種類 { get { return this.Get<int>("伝票種類"); } set { this["伝票種類"] = value; } }
            public int 伝票番号 { get { return this.Get<int>("伝票番号"); } set { this["伝票番号"] = value; } }
            public string 証憑番号 { get { return this.Get<string>("証憑番号"); } set { this["証憑番号"] = value; } }
            public string 伝票日付 { get { return this.Get<string>("伝票日付"); } set { this["伝票日付"] = value; } }
            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
            public int 明細行数K { get { return this.Get<int>("明細行数K"); } set { this["明細行数K"] = value; } }
            public int 明細行数S { get { return this.Get<int>("明細行数S"); } set { this["明細行数S"] = value; } }
            public byte 仮登録 { get { return this.Get<byte>("仮登録"); } set { this["仮登録"] = value; } }
            public byte 付箋 { get { return this.Get<byte>("付箋"); } set { this["付箋"] = value; } }
            public int 借方用相手事業区分ID { get { return this.Get<int>("借方用相手事業区分ID"); } set { this["借方用相手事業区分ID"] = value; } }
            public int 貸方用相手事業区分ID { get { return this.Get<int>("貸方用相手事業区分ID"); } set { this["貸方用相手事業区分ID"] = value; } }
            public int 借方用相手科目 { get { return this.Get<int>("借方用相手科目"); } set { this["借方用相手科目"] = value; } }
            public int 貸方用相手科目 { get { return this.Get<int>("貸方用相手科目"); } set { this["貸方用相手科目"] = value; } }
            public int 借方用相手補助 { get { return this.Get<int>("借方用相手補助"); } set { this["借方用相手補助"] = value; } }
            public int 貸方用相手補助 { get { return this.Get<int>("貸方用相手補助"); } set { this["貸方用相手補助"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public bool 資金収支手入力 { get { return this.Get<bool>("資金収支手入力"); } set { this["資金収支手入力"] = value; } }
            public int 借方用相手事業区分IDS { get { return this.Get<int>("借方用相手事業区分IDS"); } set { this["借方用相手事業区分IDS"] = value; } }
            public int 貸方用相手事業区分IDS { get { return this.Get<int>("貸方用相手事業区分IDS"); } set { this["貸方用相手事業区分IDS"] = value; } }
            public int 借方用相手科目S { get { return this.Get<int>("借方用相手科目S"); } set { this["借方用相手科目S"] = value; } }
            public int 貸方用相手科目S { get { return this.Get<int>("貸方用相手科目S"); } set { this["貸方用相手科目S"] = value; } }
            public bool 伺書連動FLG { get { return this.Get<bool>("伺書連動FLG"); } set { this["伺書連動FLG"] = value; } }
            public bool 確定 { get { return this.Get<bool>("確定"); } set { this["確定"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public int 借方用相手補助S { get { return this.Get<int>("借方用相手補助S"); } set { this["借方用相手補助S"] = value; } }
            public int 貸方用相手補助S { get { return this.Get<int>("貸方用相手補助S"); } set { this["貸方用相手補助S"] = value; } }
            public bool 按分 { get { return this.Get<bool>("按分"); } set { this["按分"] = value; } }
            public string ImportID { get { return this.Get<string>("ImportID"); } set { this["ImportID"] = value; } }
            public bool WebOff { get { return this.Get<bool>("WebOff"); } set { this["WebOff"] = value; } }
            public long Allocation_id { get { return this.Get<long>("Allocation_id"); } set { this["Allocation_id"] = value; } }
            public bool ReverseSlip { get { return this.Get<bool>("ReverseSlip"); } set { this["ReverseSlip"] = value; } }
            public int JUkagai_ID { get { return this.Get<int>("JUkagai_ID"); } set { this["JUkagai_ID"] = value; } }
            public int SearchNo { get { return this.Get<int>("SearchNo"); } set { this["SearchNo"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
            public int ins_UserID { get { return this.Get<int>("ins_UserID"); } set { this["ins_UserID"] = value; } }
            public int upd_UserID { get { return this.Get<int>("upd_UserID"); } set { this["upd_UserID"] = value; } }
            public global::System.DateTime upd_date { get { return this.Get<global::System.DateTime>("upd_date"); } set { this["upd_date"] = value; } }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool Is証憑番号Null() { return this.IsNull("証憑番号"); }
            public bool Is借方用相手科目Null() { return this.IsNull("借方用相手科目"); }
            public bool Is貸方用相手科目Null() { return this.IsNull("貸方用相手科目"); }
            public bool Is借方用相手補助Null() { return this.IsNull("借方用相手補助"); }
            public bool Is貸方用相手補助Null() { return this.IsNull("貸方用相手補助"); }
            public bool Is借方用相手科目SNull() { return this.IsNull("借方用相手科目S"); }
            public bool Is貸方用相手科目SNull() { return this.IsNull("貸方用相手科目S"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public bool Is借方用相手補助SNull() { return this.IsNull("借方用相手補助S"); }
            public bool Is貸方用相手補助SNull() { return this.IsNull("貸方用相手補助S"); }
            public bool IsSearchNoNull() { return this.IsNull("SearchNo"); }
            public void SetSearchNoNull() { this.SetNull("SearchNo"); }
            public bool Isupd_dateNull() { return this.IsNull("upd_date"); }

            public J仕訳BodyKRow[] GetJ仕訳BodyKRows() {
                return this.Children<J仕訳BodyKRow>("FK_J仕訳Head_J仕訳BodyK");
            }

            public J仕訳BodySRow[] GetJ仕訳BodySRows() {
                return this.Children<J仕訳BodySRow>("FK_J仕訳Head_J仕訳BodyS");
            }
        }

        /// <summary>
        /// J仕訳BodyK
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳BodyKDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳BodyKRow> {

            public J仕訳BodyKDataTable() : base("J仕訳BodyK") {
            }

            protected J仕訳BodyKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long), false);
                this.Col("Seq", typeof(int), false);
                this.Col("DrItemID", typeof(int));
                this.Col("CrItemID", typeof(int));
                this.Col("DrHojyoID", typeof(int));
                this.Col("CrHojyoID", typeof(int));
                this.Col("借事業区分ID", typeof(int));
                this.Col("貸事業区分ID", typeof(int));
                this.Col("借消費税ID", typeof(int));
                this.Col("貸消費税ID", typeof(int));
                this.Col("DrInvoiceSegType", typeof(int));
                this.Col("CrInvoiceSegType", typeof(int));
                this.Col("借取引先ID", typeof(int));
                this.Col("貸取引先ID", typeof(int));
                this.Col("借取引先名", typeof(string));
                this.Col("貸取引先名", typeof(string));
                this.Col("借金額", typeof(decimal));
                this.Col("貸金額", typeof(decimal));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("baseId", typeof(long));
                this.Key("id", "Seq");
            }


            public J仕訳BodyKRow NewJ仕訳BodyKRow() {
                return ((J仕訳BodyKRow)(this.NewRow()));
            }

            public void AddJ仕訳BodyKRow(J仕訳BodyKRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳BodyKRow(builder);
            }
        }

        /// <summary>
        /// J仕訳BodyK の行
        /// </summary>
        public partial class J仕訳BodyKRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳BodyKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int DrHojyoID { get { return this.Get<int>("DrHojyoID"); } set { this["DrHojyoID"] = value; } }
            public int CrHojyoID { get { return this.Get<int>("CrHojyoID"); } set { this["CrHojyoID"] = value; } }
            public int 借事業区分ID { get { return this.Get<int>("借事業区分ID"); } set { this["借事業区分ID"] = value; } }
            public int 借消費税ID { get { return this.Get<int>("借消費税ID"); } set { this["借消費税ID"] = value; } }
            public int 貸消費税ID { get { return this.Get<int>("貸消費税ID"); } set { this["貸消費税ID"] = value; } }
            public int DrInvoiceSegType { get { return this.Get<int>("DrInvoiceSegType"); } set { this["DrInvoiceSegType"] = value; } }
            public int CrInvoiceSegType { get { return this.Get<int>("CrInvoiceSegType"); } set { this["CrInvoiceSegType"] = value; } }
            public int 借取引先ID { get { return this.Get<int>("借取引先ID"); } set { this["借取引先ID"] = value; } }
            public int 貸取引先ID { get { return this.Get<int>("貸取引先ID"); } set { this["貸取引先ID"] = value; } }
            public string 借取引先名 { get { return this.Get<string>("借取引先名"); } set { this["借取引先名"] = value; } }
            public string 貸取引先名 { get { return this.Get<string>("貸取引先名"); } set { this["貸取引先名"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public long baseId { get { return this.Get<long>("baseId"); } set { this["baseId"] = value; } }
            public bool IsDrItemIDNull() { return this.IsNull("DrItemID"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public bool IsDrHojyoIDNull() { return this.IsNull("DrHojyoID"); }
            public void SetDrHojyoIDNull() { this.SetNull("DrHojyoID"); }
            public bool IsCrHojyoIDNull() { return this.IsNull("CrHojyoID"); }
            public void SetCrHojyoIDNull() { this.SetNull("CrHojyoID"); }
            public void Set借事業区分IDNull() { this.SetNull("借事業区分ID"); }
            public void Set貸事業区分IDNull() { this.SetNull("貸事業区分ID"); }
            public bool IsbaseIdNull() { return this.IsNull("baseId"); }

            public J仕訳HeadRow J仕訳HeadRow {
                get { return ((J仕訳HeadRow)(this.GetParentRow(this.Table.ParentRelations["FK_J仕訳Head_J仕訳BodyK"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_J仕訳Head_J仕訳BodyK"]); }
            }
        }

        /// <summary>
        /// J仕訳BodyS
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳BodySDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳BodySRow> {

            public J仕訳BodySDataTable() : base("J仕訳BodyS") {
            }

            protected J仕訳BodySDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long), false);
                this.Col("Seq", typeof(int), false);
                this.Col("DrItemID", typeof(int));
                this.Col("CrItemID", typeof(int));
                this.Col("DrHojyoID", typeof(int));
                this.Col("CrHojyoID", typeof(int));
                this.Col("借事業区分ID", typeof(int));
                this.Col("貸事業区分ID", typeof(int));
                this.Col("借金額", typeof(decimal));
                this.Col("貸金額", typeof(decimal));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("baseId", typeof(long));
                this.Key("id", "Seq");
            }


            public J仕訳BodySRow NewJ仕訳BodySRow() {
                return ((J仕訳BodySRow)(this.NewRow()));
            }

            public void AddJ仕訳BodySRow(J仕訳BodySRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳BodySRow(builder);
            }
        }

        /// <summary>
        /// J仕訳BodyS の行
        /// </summary>
        public partial class J仕訳BodySRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳BodySRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int DrHojyoID { get { return this.Get<int>("DrHojyoID"); } set { this["DrHojyoID"] = value; } }
            public int CrHojyoID { get { return this.Get<int>("CrHojyoID"); } set { this["CrHojyoID"] = value; } }
            public int 借事業区分ID { get { return this.Get<int>("借事業区分ID"); } set { this["借事業区分ID"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public long baseId { get { return this.Get<long>("baseId"); } set { this["baseId"] = value; } }
            public bool IsDrItemIDNull() { return this.IsNull("DrItemID"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public bool IsDrHojyoIDNull() { return this.IsNull("DrHojyoID"); }
            public void SetDrHojyoIDNull() { this.SetNull("DrHojyoID"); }
            public bool IsCrHojyoIDNull() { return this.IsNull("CrHojyoID"); }
            public void SetCrHojyoIDNull() { this.SetNull("CrHojyoID"); }
            public void Set借事業区分IDNull() { this.SetNull("借事業区分ID"); }
            public void Set貸事業区分IDNull() { this.SetNull("貸事業区分ID"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool IsbaseIdNull() { return this.IsNull("baseId"); }

            public J仕訳HeadRow J仕訳HeadRow {
                get { return ((J仕訳HeadRow)(this.GetParentRow(this.Table.ParentRelations["FK_J仕訳Head_J仕訳BodyS"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_J仕訳Head_J仕訳BodyS"]); }
            }
        }

        /// <summary>
        /// J仕訳変更
        /// </summary>
        [global::System.Serializable()]
        public partial class J仕訳変更DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<J仕訳変更Row> {

            public J仕訳変更DataTable() : base("J仕訳変更") {
            }

            protected J仕訳変更DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("事業区分ID", typeof(int));
                this.Col("集計ID", typeof(int));
            }


            public J仕訳変更Row NewJ仕訳変更Row() {
                return ((J仕訳変更Row)(this.NewRow()));
            }

            public void AddJ仕訳変更Row(J仕訳変更Row row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new J仕訳変更Row(builder);
            }
        }

        /// <summary>
        /// J仕訳変更 の行
        /// </summary>
        public partial class J仕訳変更Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal J仕訳変更Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
        }

        /// <summary>
        /// JournalFile
        /// </summary>
        [global::System.Serializable()]
        public partial class JournalFileDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JournalFileRow> {

            public JournalFileDataTable() : base("JournalFile") {
            }

            protected JournalFileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("FileID", typeof(int));
                this.Col("Year", typeof(short));
                this.Col("Kubun", typeof(short));
                this.Col("documentKind", typeof(short));
                this.Col("FileName", typeof(string));
                this.Col("FileSize", typeof(long));
                this.Col("FileData", typeof(byte[]));
                this.Col("PayeeID", typeof(int));
                this.Col("PayeeName", typeof(string));
                this.Col("InvoiceNo", typeof(string));
                this.Col("TorihikiYMD", typeof(global::System.DateTime));
                this.Col("JyuryoYMD", typeof(global::System.DateTime));
                this.Col("MnyinputSW", typeof(bool));
                this.Col("Mny1", typeof(decimal));
                this.Col("Mny2", typeof(decimal));
                this.Col("Mny3", typeof(decimal));
                this.Col("Mny4", typeof(decimal));
                this.Col("Mny5", typeof(decimal));
                this.Col("Biko", typeof(string));
                this.Col("UserID", typeof(int));
                this.Key("FileID");
            }


            public JournalFileRow NewJournalFileRow() {
                return ((JournalFileRow)(this.NewRow()));
            }

            public void AddJournalFileRow(JournalFileRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JournalFileRow(builder);
            }
        }

        /// <summary>
        /// JournalFile の行
        /// </summary>
        public partial class JournalFileRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JournalFileRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int FileID { get { return this.Get<int>("FileID"); } set { this["FileID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public short Kubun { get { return this.Get<short>("Kubun"); } set { this["Kubun"] = value; } }
            public short documentKind { get { return this.Get<short>("documentKind"); } set { this["documentKind"] = value; } }
            public string FileName { get { return this.Get<string>("FileName"); } set { this["FileName"] = value; } }
            public long FileSize { get { return this.Get<long>("FileSize"); } set { this["FileSize"] = value; } }
            public byte[] FileData { get { return this.Get<byte[]>("FileData"); } set { this["FileData"] = value; } }
            public int PayeeID { get { return this.Get<int>("PayeeID"); } set { this["PayeeID"] = value; } }
            public string PayeeName { get { return this.Get<string>("PayeeName"); } set { this["PayeeName"] = value; } }
            public string InvoiceNo { get { return this.Get<string>("InvoiceNo"); } set { this["InvoiceNo"] = value; } }
            public global::System.DateTime TorihikiYMD { get { return this.Get<global::System.DateTime>("TorihikiYMD"); } set { this["TorihikiYMD"] = value; } }
            public global::System.DateTime JyuryoYMD { get { return this.Get<global::System.DateTime>("JyuryoYMD"); } set { this["JyuryoYMD"] = value; } }
            public bool MnyinputSW { get { return this.Get<bool>("MnyinputSW"); } set { this["MnyinputSW"] = value; } }
            public decimal Mny1 { get { return this.Get<decimal>("Mny1"); } set { this["Mny1"] = value; } }
            public decimal Mny2 { get { return this.Get<decimal>("Mny2"); } set { this["Mny2"] = value; } }
            public decimal Mny3 { get { return this.Get<decimal>("Mny3"); } set { this["Mny3"] = value; } }
            public decimal Mny4 { get { return this.Get<decimal>("Mny4"); } set { this["Mny4"] = value; } }
            public decimal Mny5 { get { return this.Get<decimal>("Mny5"); } set { this["Mny5"] = value; } }
            public string Biko { get { return this.Get<string>("Biko"); } set { this["Biko"] = value; } }
            public int UserID { get { return this.Get<int>("UserID"); } set { this["UserID"] = value; } }
        }

        /// <summary>
        /// JournalFileAllList
        /// </summary>
        [global::System.Serializable()]
        public partial class JournalFileAllListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JournalFileAllListRow> {

            public JournalFileAllListDataTable() : base("JournalFileAllList") {
            }

            protected JournalFileAllListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("FileID", typeof(int));
                this.Col("FileName", typeof(string));
                this.Col("FileData", typeof(byte[]));
                this.Col("FileSize", typeof(long));
                this.Col("upload_LoginUserID", typeof(int));
                this.Col("upload_LoginUserName", typeof(string));
                this.Col("upload_dateDSP", typeof(string));
                this.Col("FacilitiesID", typeof(int));
                this.Col("YMDDsp", typeof(string));
                this.Col("SlipID", typeof(int));
                this.Col("FileNo", typeof(int));
                this.Col("EditNo", typeof(int));
                this.Col("SavecheckSW", typeof(short));
                this.Col("Kubun", typeof(short));
                this.Col("documentKind", typeof(short));
                this.Col("PayeeInpID", typeof(int));
                this.Col("PayeeName", typeof(string));
                this.Col("InvoiceNo", typeof(string));
                this.Col("TorihikiYMDDsp", typeof(string));
                this.Col("JyuryoYMDDSP", typeof(string));
                this.Col("id", typeof(long));
            }


            public JournalFileAllListRow NewJournalFileAllListRow() {
                return ((JournalFileAllListRow)(this.NewRow()));
            }

            public void AddJournalFileAllListRow(JournalFileAllListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JournalFileAllListRow(builder);
            }
        }

        /// <summary>
        /// JournalFileAllList の行
        /// </summary>
        public partial class JournalFileAllListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JournalFileAllListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int FileID { get { return this.Get<int>("FileID"); } set { this["FileID"] = value; } }
            public string FileName { get { return this.Get<string>("FileName"); } set { this["FileName"] = value; } }
            public byte[] FileData { get { return this.Get<byte[]>("FileData"); } set { this["FileData"] = value; } }
            public long FileSize { get { return this.Get<long>("FileSize"); } set { this["FileSize"] = value; } }
            public int upload_LoginUserID { get { return this.Get<int>("upload_LoginUserID"); } set { this["upload_LoginUserID"] = value; } }
            public string upload_LoginUserName { get { return this.IsNull("upload_LoginUserName") ? string.Empty : this.Get<string>("upload_LoginUserName"); } set { this["upload_LoginUserName"] = value; } }
            public string upload_dateDSP { get { return this.Get<string>("upload_dateDSP"); } set { this["upload_dateDSP"] = value; } }
            public int FacilitiesID { get { return this.Get<int>("FacilitiesID"); } set { this["FacilitiesID"] = value; } }
            public string YMDDsp { get { return this.Get<string>("YMDDsp"); } set { this["YMDDsp"] = value; } }
            public int SlipID { get { return this.Get<int>("SlipID"); } set { this["SlipID"] = value; } }
            public int FileNo { get { return this.Get<int>("FileNo"); } set { this["FileNo"] = value; } }
            public int EditNo { get { return this.Get<int>("EditNo"); } set { this["EditNo"] = value; } }
            public short SavecheckSW { get { return this.Get<short>("SavecheckSW"); } set { this["SavecheckSW"] = value; } }
            public short Kubun { get { return this.Get<short>("Kubun"); } set { this["Kubun"] = value; } }
            public short documentKind { get { return this.Get<short>("documentKind"); } set { this["documentKind"] = value; } }
            public int PayeeInpID { get { return this.Get<int>("PayeeInpID"); } set { this["PayeeInpID"] = value; } }
            public string PayeeName { get { return this.Get<string>("PayeeName"); } set { this["PayeeName"] = value; } }
            public string InvoiceNo { get { return this.Get<string>("InvoiceNo"); } set { this["InvoiceNo"] = value; } }
            public string TorihikiYMDDsp { get { return this.Get<string>("TorihikiYMDDsp"); } set { this["TorihikiYMDDsp"] = value; } }
            public string JyuryoYMDDSP { get { return this.Get<string>("JyuryoYMDDSP"); } set { this["JyuryoYMDDSP"] = value; } }
            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public bool IsFacilitiesIDNull() { return this.IsNull("FacilitiesID"); }
            public bool IsYMDDspNull() { return this.IsNull("YMDDsp"); }
            public bool IsSlipIDNull() { return this.IsNull("SlipID"); }
            public bool IsFileNoNull() { return this.IsNull("FileNo"); }
            public bool IsEditNoNull() { return this.IsNull("EditNo"); }
            public bool IsSavecheckSWNull() { return this.IsNull("SavecheckSW"); }
            public bool IsKubunNull() { return this.IsNull("Kubun"); }
            public bool IsdocumentKindNull() { return this.IsNull("documentKind"); }
            public bool IsPayeeInpIDNull() { return this.IsNull("PayeeInpID"); }
            public bool IsPayeeNameNull() { return this.IsNull("PayeeName"); }
            public bool IsInvoiceNoNull() { return this.IsNull("InvoiceNo"); }
            public bool IsTorihikiYMDDspNull() { return this.IsNull("TorihikiYMDDsp"); }
            public bool IsJyuryoYMDDSPNull() { return this.IsNull("JyuryoYMDDSP"); }
            public bool IsidNull() { return this.IsNull("id"); }
        }

        /// <summary>
        /// JournalFileSearch
        /// </summary>
        [global::System.Serializable()]
        public partial class JournalFileSearchDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JournalFileSearchRow> {

            public JournalFileSearchDataTable() : base("JournalFileSearch") {
            }

            protected JournalFileSearchDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("FileID", typeof(int));
                this.Col("FileName", typeof(string));
                this.Col("FileSize", typeof(long));
                this.Col("FileData", typeof(byte[]));
                this.Col("FileSizeStr", typeof(string));
            }


            public JournalFileSearchRow NewJournalFileSearchRow() {
                return ((JournalFileSearchRow)(this.NewRow()));
            }

            public void AddJournalFileSearchRow(JournalFileSearchRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JournalFileSearchRow(builder);
            }
        }

        /// <summary>
        /// JournalFileSearch の行
        /// </summary>
        public partial class JournalFileSearchRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JournalFileSearchRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int FileID { get { return this.Get<int>("FileID"); } set { this["FileID"] = value; } }
            public string FileName { get { return this.Get<string>("FileName"); } set { this["FileName"] = value; } }
            public long FileSize { get { return this.Get<long>("FileSize"); } set { this["FileSize"] = value; } }
            public byte[] FileData { get { return this.Get<byte[]>("FileData"); } set { this["FileData"] = value; } }
            public string FileSizeStr { get { return this.Get<string>("FileSizeStr"); } set { this["FileSizeStr"] = value; } }
        }

        /// <summary>
        /// JournalFileSumByte
        /// </summary>
        [global::System.Serializable()]
        public partial class JournalFileSumByteDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JournalFileSumByteRow> {

            public JournalFileSumByteDataTable() : base("JournalFileSumByte") {
            }

            protected JournalFileSumByteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("SumFileSize", typeof(float));
            }


            public JournalFileSumByteRow NewJournalFileSumByteRow() {
                return ((JournalFileSumByteRow)(this.NewRow()));
            }

            public void AddJournalFileSumByteRow(JournalFileSumByteRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JournalFileSumByteRow(builder);
            }
        }

        /// <summary>
        /// JournalFileSumByte の行
        /// </summary>
        public partial class JournalFileSumByteRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JournalFileSumByteRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public float SumFileSize { get { return this.Get<float>("SumFileSize"); } set { this["SumFileSize"] = value; } }
            public bool IsSumFileSizeNull() { return this.IsNull("SumFileSize"); }
        }

        /// <summary>
        /// JournalFileDetail
        /// </summary>
        [global::System.Serializable()]
        public partial class JournalFileDetailDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JournalFileDetailRow> {

            public JournalFileDetailDataTable() : base("JournalFileDetail") {
            }

            protected JournalFileDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long));
                this.Col("Year", typeof(short));
                this.Col("FileNo", typeof(short));
                this.Col("EditNo", typeof(short));
                this.Col("BranchNo", typeof(int));
                this.Col("Kubun", typeof(short));
                this.Col("documentKind", typeof(short));
                this.Col("FileID", typeof(int));
                this.Col("FileName", typeof(string));
                this.Col("FileSize", typeof(long));
                this.Col("FileData", typeof(byte[]));
                this.Col("upload_date", typeof(global::System.DateTime));
                this.Col("upload_dateDSP", typeof(string));
                this.Col("upload_LoginUserID", typeof(int));
                this.Col("upload_UserName", typeof(string));
                this.Col("PayeeID", typeof(int));
                this.Col("PayeeName", typeof(string));
                this.Col("InvoiceNo", typeof(string));
                this.Col("TorihikiYMD", typeof(global::System.DateTime));
                this.Col("JyuryoYMD", typeof(global::System.DateTime));
                this.Col("MnyinputSW", typeof(bool));
                this.Col("Mny1", typeof(decimal));
                this.Col("Mny2", typeof(decimal));
                this.Col("Mny3", typeof(decimal));
                this.Col("Mny4", typeof(decimal));
                this.Col("Mny5", typeof(decimal));
                this.Col("Biko", typeof(string));
                this.Col("HorizontalResolution", typeof(int));
                this.Col("VerticalResolution", typeof(int));
                this.Col("pixelWidth", typeof(int));
                this.Col("pixelHeight", typeof(int));
                this.Col("Kaityo", typeof(short));
                this.Col("Size", typeof(short));
                this.Col("SizeWide", typeof(int));
                this.Col("SizeHeight", typeof(int));
                this.Col("SavecheckSW", typeof(short));
                this.Col("UsedSW", typeof(bool));
                this.Col("UsedSWDSP", typeof(int));
            }


            public JournalFileDetailRow NewJournalFileDetailRow() {
                return ((JournalFileDetailRow)(this.NewRow()));
            }

            public void AddJournalFileDetailRow(JournalFileDetailRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JournalFileDetailRow(builder);
            }
        }

        /// <summary>
        /// JournalFileDetail の行
        /// </summary>
        public partial class JournalFileDetailRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JournalFileDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public short FileNo { get { return this.Get<short>("FileNo"); } set { this["FileNo"] = value; } }
            public short EditNo { get { return this.Get<short>("EditNo"); } set { this["EditNo"] = value; } }
            public int BranchNo { get { return this.Get<int>("BranchNo"); } set { this["BranchNo"] = value; } }
            public short Kubun { get { return this.Get<short>("Kubun"); } set { this["Kubun"] = value; } }
            public short documentKind { get { return this.Get<short>("documentKind"); } set { this["documentKind"] = value; } }
            public int FileID { get { return this.Get<int>("FileID"); } set { this["FileID"] = value; } }
            public string FileName { get { return this.Get<string>("FileName"); } set { this["FileName"] = value; } }
            public long FileSize { get { return this.Get<long>("FileSize"); } set { this["FileSize"] = value; } }
            public byte[] FileData { get { return this.Get<byte[]>("FileData"); } set { this["FileData"] = value; } }
            public global::System.DateTime upload_date { get { return this.Get<global::System.DateTime>("upload_date"); } set { this["upload_date"] = value; } }
            public string upload_dateDSP { get { return this.Get<string>("upload_dateDSP"); } set { this["upload_dateDSP"] = value; } }
            public int upload_LoginUserID { get { return this.Get<int>("upload_LoginUserID"); } set { this["upload_LoginUserID"] = value; } }
            public string upload_UserName { get { return this.Get<string>("upload_UserName"); } set { this["upload_UserName"] = value; } }
            public int PayeeID { get { return this.Get<int>("PayeeID"); } set { this["PayeeID"] = value; } }
            public string PayeeName { get { return this.Get<string>("PayeeName"); } set { this["PayeeName"] = value; } }
            public string InvoiceNo { get { return this.Get<string>("InvoiceNo"); } set { this["InvoiceNo"] = value; } }
            public global::System.DateTime TorihikiYMD { get { return this.Get<global::System.DateTime>("TorihikiYMD"); } set { this["TorihikiYMD"] = value; } }
            public global::System.DateTime JyuryoYMD { get { return this.Get<global::System.DateTime>("JyuryoYMD"); } set { this["JyuryoYMD"] = value; } }
            public bool MnyinputSW { get { return this.Get<bool>("MnyinputSW"); } set { this["MnyinputSW"] = value; } }
            public decimal Mny1 { get { return this.Get<decimal>("Mny1"); } set { this["Mny1"] = value; } }
            public decimal Mny2 { get { return this.Get<decimal>("Mny2"); } set { this["Mny2"] = value; } }
            public decimal Mny3 { get { return this.Get<decimal>("Mny3"); } set { this["Mny3"] = value; } }
            public decimal Mny4 { get { return this.Get<decimal>("Mny4"); } set { this["Mny4"] = value; } }
            public decimal Mny5 { get { return this.Get<decimal>("Mny5"); } set { this["Mny5"] = value; } }
            public string Biko { get { return this.Get<string>("Biko"); } set { this["Biko"] = value; } }
            public int HorizontalResolution { get { return this.Get<int>("HorizontalResolution"); } set { this["HorizontalResolution"] = value; } }
            public int VerticalResolution { get { return this.Get<int>("VerticalResolution"); } set { this["VerticalResolution"] = value; } }
            public int pixelWidth { get { return this.Get<int>("pixelWidth"); } set { this["pixelWidth"] = value; } }
            public int pixelHeight { get { return this.Get<int>("pixelHeight"); } set { this["pixelHeight"] = value; } }
            public short Kaityo { get { return this.Get<short>("Kaityo"); } set { this["Kaityo"] = value; } }
            public short Size { get { return this.Get<short>("Size"); } set { this["Size"] = value; } }
            public int SizeWide { get { return this.Get<int>("SizeWide"); } set { this["SizeWide"] = value; } }
            public int SizeHeight { get { return this.Get<int>("SizeHeight"); } set { this["SizeHeight"] = value; } }
            public short SavecheckSW { get { return this.Get<short>("SavecheckSW"); } set { this["SavecheckSW"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
            public int UsedSWDSP { get { return this.Get<int>("UsedSWDSP"); } set { this["UsedSWDSP"] = value; } }

            public usp_SlipHeadSelectRow usp_SlipHeadSelectRow {
                get { return ((usp_SlipHeadSelectRow)(this.GetParentRow(this.Table.ParentRelations["usp_SlipHeadSelect_JournalFileDetail"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["usp_SlipHeadSelect_JournalFileDetail"]); }
            }
        }

        /// <summary>
        /// usp_LastAllocationSlipNoEverySegID
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_LastAllocationSlipNoEverySegIDDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_LastAllocationSlipNoEverySegIDRow> {

            public usp_LastAllocationSlipNoEverySegIDDataTable() : base("usp_LastAllocationSlipNoEverySegID") {
            }

            protected usp_LastAllocationSlipNoEverySegIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("AllocationSeg", typeof(bool));
                this.Col("StartSlipNo", typeof(int));
                this.Key("ID");
            }


            public usp_LastAllocationSlipNoEverySegIDRow Newusp_LastAllocationSlipNoEverySegIDRow() {
                return ((usp_LastAllocationSlipNoEverySegIDRow)(this.NewRow()));
            }

            public void Addusp_LastAllocationSlipNoEverySegIDRow(usp_LastAllocationSlipNoEverySegIDRow row) {
                this.Rows.Add(row);
            }

            public usp_LastAllocationSlipNoEverySegIDRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_LastAllocationSlipNoEverySegIDRow(builder);
            }
        }

        /// <summary>
        /// usp_LastAllocationSlipNoEverySegID の行
        /// </summary>
        public partial class usp_LastAllocationSlipNoEverySegIDRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_LastAllocationSlipNoEverySegIDRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public bool AllocationSeg { get { return this.Get<bool>("AllocationSeg"); } set { this["AllocationSeg"] = value; } }
            public int StartSlipNo { get { return this.Get<int>("StartSlipNo"); } set { this["StartSlipNo"] = value; } }
            public bool IsStartSlipNoNull() { return this.IsNull("StartSlipNo"); }
        }

        /// <summary>
        /// usp_SlipHeadSelect
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SlipHeadSelectDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SlipHeadSelectRow> {

            public usp_SlipHeadSelectDataTable() : base("usp_SlipHeadSelect") {
            }

            protected usp_SlipHeadSelectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long), false);
                this.Col("事業区分ID", typeof(int));
                this.Col("伝票種類", typeof(int));
                this.Col("伝票番号", typeof(int));
                this.Col("証憑番号", typeof(string));
                this.Col("伝票日付", typeof(global::System.DateTime));
                this.Col("集計ID", typeof(int));
                this.Col("資金収支手入力", typeof(bool));
                this.Col("確定", typeof(bool));
                this.Col("修正中", typeof(bool));
                this.Col("仮登録", typeof(byte));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("SearchNo", typeof(int));
                this.Key("id");
            }


            public usp_SlipHeadSelectRow Newusp_SlipHeadSelectRow() {
                return ((usp_SlipHeadSelectRow)(this.NewRow()));
            }

            public void Addusp_SlipHeadSelectRow(usp_SlipHeadSelectRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SlipHeadSelectRow(builder);
            }
        }

        /// <summary>
        /// usp_SlipHeadSelect の行
        /// </summary>
        public partial class usp_SlipHeadSelectRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SlipHeadSelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int 伝票種類 { get { return this.Get<int>("伝票種類"); } set { this["伝票種類"] = value; } }
            public int 伝票番号 { get { return this.Get<int>("伝票番号"); } set { this["伝票番号"] = value; } }
            public string 証憑番号 { get { return this.Get<string>("証憑番号"); } set { this["証憑番号"] = value; } }
            public global::System.DateTime 伝票日付 { get { return this.Get<global::System.DateTime>("伝票日付"); } set { this["伝票日付"] = value; } }
            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
            public bool 資金収支手入力 { get { return this.Get<bool>("資金収支手入力"); } set { this["資金収支手入力"] = value; } }
            public bool 確定 { get { return this.Get<bool>("確定"); } set { this["確定"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public byte 仮登録 { get { return this.Get<byte>("仮登録"); } set { this["仮登録"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public int SearchNo { get { return this.Get<int>("SearchNo"); } set { this["SearchNo"] = value; } }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool Is証憑番号Null() { return this.IsNull("証憑番号"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public bool IsSearchNoNull() { return this.IsNull("SearchNo"); }
            public void SetSearchNoNull() { this.SetNull("SearchNo"); }

            public usp_SlipBodyKSelectRow[] Getusp_SlipBodyKSelectRows() {
                return this.Children<usp_SlipBodyKSelectRow>("usp_SlipHeadSelect_usp_SlipBodyKSelect");
            }

            public usp_SlipBodySSelectRow[] Getusp_SlipBodySSelectRows() {
                return this.Children<usp_SlipBodySSelectRow>("usp_SlipHeadSelect_usp_SlipBodySSelect");
            }

            public JournalFileDetailRow[] GetJournalFileDetailRows() {
                return this.Children<JournalFileDetailRow>("usp_SlipHeadSelect_JournalFileDetail");
            }
        }

        /// <summary>
        /// usp_SlipBodyKSelect
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SlipBodyKSelectDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SlipBodyKSelectRow> {

            public usp_SlipBodyKSelectDataTable() : base("usp_SlipBodyKSelect") {
            }

            protected usp_SlipBodyKSelectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long));
                this.Col("Seq", typeof(int));
                this.Col("DrItemID", typeof(int));
                this.Col("CrItemID", typeof(int));
                this.Col("DrHojyoID", typeof(int));
                this.Col("CrHojyoID", typeof(int));
                this.Col("DrOuterID", typeof(int));
                this.Col("CrOuterID", typeof(int));
                this.Col("DrHojyoCD", typeof(int));
                this.Col("CrHojyoCD", typeof(int));
                this.Col("借消費税ID", typeof(int));
                this.Col("貸消費税ID", typeof(int));
                this.Col("DrInvoiceSegType", typeof(int));
                this.Col("CrInvoiceSegType", typeof(int));
                this.Col("DrToriNM", typeof(string));
                this.Col("CrToriNM", typeof(string));
                this.Col("DrToriCD", typeof(int));
                this.Col("DrToriMasterNM", typeof(string));
                this.Col("CrToriCD", typeof(int));
                this.Col("CrToriMasterNM", typeof(string));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("借金額", typeof(decimal));
                this.Col("貸金額", typeof(decimal));
            }


            public usp_SlipBodyKSelectRow Newusp_SlipBodyKSelectRow() {
                return ((usp_SlipBodyKSelectRow)(this.NewRow()));
            }

            public void Addusp_SlipBodyKSelectRow(usp_SlipBodyKSelectRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SlipBodyKSelectRow(builder);
            }
        }

        /// <summary>
        /// usp_SlipBodyKSelect の行
        /// </summary>
        public partial class usp_SlipBodyKSelectRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SlipBodyKSelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int DrHojyoID { get { return this.Get<int>("DrHojyoID"); } set { this["DrHojyoID"] = value; } }
            public int CrHojyoID { get { return this.Get<int>("CrHojyoID"); } set { this["CrHojyoID"] = value; } }
            public int DrOuterID { get { return this.Get<int>("DrOuterID"); } set { this["DrOuterID"] = value; } }
            public int CrOuterID { get { return this.Get<int>("CrOuterID"); } set { this["CrOuterID"] = value; } }
            public int DrHojyoCD { get { return this.Get<int>("DrHojyoCD"); } set { this["DrHojyoCD"] = value; } }
            public int CrHojyoCD { get { return this.Get<int>("CrHojyoCD"); } set { this["CrHojyoCD"] = value; } }
            public int 借消費税ID { get { return this.Get<int>("借消費税ID"); } set { this["借消費税ID"] = value; } }
            public int 貸消費税ID { get { return this.Get<int>("貸消費税ID"); } set { this["貸消費税ID"] = value; } }
            public int DrInvoiceSegType { get { return this.Get<int>("DrInvoiceSegType"); } set { this["DrInvoiceSegType"] = value; } }
            public int CrInvoiceSegType { get { return this.Get<int>("CrInvoiceSegType"); } set { this["CrInvoiceSegType"] = value; } }
            public string DrToriNM { get { return this.Get<string>("DrToriNM"); } set { this["DrToriNM"] = value; } }
            public string CrToriNM { get { return this.Get<string>("CrToriNM"); } set { this["CrToriNM"] = value; } }
            public int DrToriCD { get { return this.Get<int>("DrToriCD"); } set { this["DrToriCD"] = value; } }
            public string DrToriMasterNM { get { return this.Get<string>("DrToriMasterNM"); } set { this["DrToriMasterNM"] = value; } }
            public int CrToriCD { get { return this.Get<int>("CrToriCD"); } set { this["CrToriCD"] = value; } }
            public string CrToriMasterNM { get { return this.Get<string>("CrToriMasterNM"); } set { this["CrToriMasterNM"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public bool IsDrOuterIDNull() { return this.IsNull("DrOuterID"); }
            public bool IsCrOuterIDNull() { return this.IsNull("CrOuterID"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public bool IsDrInvoiceSegTypeNull() { return this.IsNull("DrInvoiceSegType"); }
            public bool IsCrInvoiceSegTypeNull() { return this.IsNull("CrInvoiceSegType"); }
            public bool IsDrToriNMNull() { return this.IsNull("DrToriNM"); }
            public bool IsCrToriNMNull() { return this.IsNull("CrToriNM"); }
            public bool IsDrToriCDNull() { return this.IsNull("DrToriCD"); }
            public bool IsCrToriCDNull() { return this.IsNull("CrToriCD"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }

            public usp_SlipHeadSelectRow usp_SlipHeadSelectRow {
                get { return ((usp_SlipHeadSelectRow)(this.GetParentRow(this.Table.ParentRelations["usp_SlipHeadSelect_usp_SlipBodyKSelect"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["usp_SlipHeadSelect_usp_SlipBodyKSelect"]); }
            }
        }

        /// <summary>
        /// usp_SlipBodySSelect
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SlipBodySSelectDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SlipBodySSelectRow> {

            public usp_SlipBodySSelectDataTable() : base("usp_SlipBodySSelect") {
            }

            protected usp_SlipBodySSelectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long));
                this.Col("Seq", typeof(int));
                this.Col("DrItemID", typeof(int));
                this.Col("CrItemID", typeof(int));
                this.Col("DrHojyoID", typeof(int));
                this.Col("CrHojyoID", typeof(int));
                this.Col("DrOuterID", typeof(int));
                this.Col("CrOuterID", typeof(int));
                this.Col("DrHojyoCD", typeof(int));
                this.Col("CrHojyoCD", typeof(int));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("借金額", typeof(decimal));
                this.Col("貸金額", typeof(decimal));
            }


            public usp_SlipBodySSelectRow Newusp_SlipBodySSelectRow() {
                return ((usp_SlipBodySSelectRow)(this.NewRow()));
            }

            public void Addusp_SlipBodySSelectRow(usp_SlipBodySSelectRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SlipBodySSelectRow(builder);
            }
        }

        /// <summary>
        /// usp_SlipBodySSelect の行
        /// </summary>
        public partial class usp_SlipBodySSelectRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SlipBodySSelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int DrHojyoID { get { return this.Get<int>("DrHojyoID"); } set { this["DrHojyoID"] = value; } }
            public int CrHojyoID { get { return this.Get<int>("CrHojyoID"); } set { this["CrHojyoID"] = value; } }
            public int DrOuterID { get { return this.Get<int>("DrOuterID"); } set { this["DrOuterID"] = value; } }
            public int CrOuterID { get { return this.Get<int>("CrOuterID"); } set { this["CrOuterID"] = value; } }
            public int DrHojyoCD { get { return this.Get<int>("DrHojyoCD"); } set { this["DrHojyoCD"] = value; } }
            public int CrHojyoCD { get { return this.Get<int>("CrHojyoCD"); } set { this["CrHojyoCD"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public bool IsDrOuterIDNull() { return this.IsNull("DrOuterID"); }
            public bool IsCrOuterIDNull() { return this.IsNull("CrOuterID"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }

            public usp_SlipHeadSelectRow usp_SlipHeadSelectRow {
                get { return ((usp_SlipHeadSelectRow)(this.GetParentRow(this.Table.ParentRelations["usp_SlipHeadSelect_usp_SlipBodySSelect"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["usp_SlipHeadSelect_usp_SlipBodySSelect"]); }
            }
        }

        /// <summary>
        /// usp_SlipSearch
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SlipSearchDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SlipSearchRow> {

            public usp_SlipSearchDataTable() : base("usp_SlipSearch") {
            }

            protected usp_SlipSearchDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long));
                this.Col("Seq", typeof(int));
                this.Col("伝票番号", typeof(int));
                this.Col("SlipDateDspStyle", typeof(string));
                this.Col("SearchNo", typeof(int));
            }


            public usp_SlipSearchRow Newusp_SlipSearchRow() {
                return ((usp_SlipSearchRow)(this.NewRow()));
            }

            public void Addusp_SlipSearchRow(usp_SlipSearchRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SlipSearchRow(builder);
            }
        }

        /// <summary>
        /// usp_SlipSearch の行
        /// </summary>
        public partial class usp_SlipSearchRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SlipSearchRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int 伝票番号 { get { return this.Get<int>("伝票番号"); } set { this["伝票番号"] = value; } }
            public string SlipDateDspStyle { get { return this.Get<string>("SlipDateDspStyle"); } set { this["SlipDateDspStyle"] = value; } }
            public int SearchNo { get { return this.Get<int>("SearchNo"); } set { this["SearchNo"] = value; } }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool IsSlipDateDspStyleNull() { return this.IsNull("SlipDateDspStyle"); }
            public void SetSlipDateDspStyleNull() { this.SetNull("SlipDateDspStyle"); }
            public bool IsSearchNoNull() { return this.IsNull("SearchNo"); }
            public void SetSearchNoNull() { this.SetNull("SearchNo"); }
        }
    }
}
