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
            this.Relations.Add(new global::System.Data.DataRelation("FK_J仕訳Head_J仕訳BodyK", new global::System.Data.DataColumn[] { this.J仕訳Head.idColumn }, new global::System.Data.DataColumn[] { this.J仕訳BodyK.idColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_J仕訳Head_J仕訳BodyS", new global::System.Data.DataColumn[] { this.J仕訳Head.idColumn }, new global::System.Data.DataColumn[] { this.J仕訳BodyS.idColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("usp_SlipHeadSelect_usp_SlipBodyKSelect", new global::System.Data.DataColumn[] { this.usp_SlipHeadSelect.idColumn }, new global::System.Data.DataColumn[] { this.usp_SlipBodyKSelect.idColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("usp_SlipHeadSelect_usp_SlipBodySSelect", new global::System.Data.DataColumn[] { this.usp_SlipHeadSelect.idColumn }, new global::System.Data.DataColumn[] { this.usp_SlipBodySSelect.idColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("usp_SlipHeadSelect_JournalFileDetail", new global::System.Data.DataColumn[] { this.usp_SlipHeadSelect.idColumn }, new global::System.Data.DataColumn[] { this.JournalFileDetail.idColumn }, false));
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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn 伝票種類Column { get { return this.Columns["伝票種類"]; } }
            public global::System.Data.DataColumn 伝票番号Column { get { return this.Columns["伝票番号"]; } }
            public global::System.Data.DataColumn 証憑番号Column { get { return this.Columns["証憑番号"]; } }
            public global::System.Data.DataColumn 伝票日付Column { get { return this.Columns["伝票日付"]; } }
            public global::System.Data.DataColumn 集計IDColumn { get { return this.Columns["集計ID"]; } }
            public global::System.Data.DataColumn 明細行数KColumn { get { return this.Columns["明細行数K"]; } }
            public global::System.Data.DataColumn 明細行数SColumn { get { return this.Columns["明細行数S"]; } }
            public global::System.Data.DataColumn 仮登録Column { get { return this.Columns["仮登録"]; } }
            public global::System.Data.DataColumn 付箋Column { get { return this.Columns["付箋"]; } }
            public global::System.Data.DataColumn 借方用相手事業区分IDColumn { get { return this.Columns["借方用相手事業区分ID"]; } }
            public global::System.Data.DataColumn 貸方用相手事業区分IDColumn { get { return this.Columns["貸方用相手事業区分ID"]; } }
            public global::System.Data.DataColumn 借方用相手科目Column { get { return this.Columns["借方用相手科目"]; } }
            public global::System.Data.DataColumn 貸方用相手科目Column { get { return this.Columns["貸方用相手科目"]; } }
            public global::System.Data.DataColumn 借方用相手補助Column { get { return this.Columns["借方用相手補助"]; } }
            public global::System.Data.DataColumn 貸方用相手補助Column { get { return this.Columns["貸方用相手補助"]; } }
            public global::System.Data.DataColumn 修正中Column { get { return this.Columns["修正中"]; } }
            public global::System.Data.DataColumn 資金収支手入力Column { get { return this.Columns["資金収支手入力"]; } }
            public global::System.Data.DataColumn 借方用相手事業区分IDSColumn { get { return this.Columns["借方用相手事業区分IDS"]; } }
            public global::System.Data.DataColumn 貸方用相手事業区分IDSColumn { get { return this.Columns["貸方用相手事業区分IDS"]; } }
            public global::System.Data.DataColumn 借方用相手科目SColumn { get { return this.Columns["借方用相手科目S"]; } }
            public global::System.Data.DataColumn 貸方用相手科目SColumn { get { return this.Columns["貸方用相手科目S"]; } }
            public global::System.Data.DataColumn 伺書連動FLGColumn { get { return this.Columns["伺書連動FLG"]; } }
            public global::System.Data.DataColumn 確定Column { get { return this.Columns["確定"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn 借方用相手補助SColumn { get { return this.Columns["借方用相手補助S"]; } }
            public global::System.Data.DataColumn 貸方用相手補助SColumn { get { return this.Columns["貸方用相手補助S"]; } }
            public global::System.Data.DataColumn 枝番Column { get { return this.Columns["枝番"]; } }
            public global::System.Data.DataColumn 按分Column { get { return this.Columns["按分"]; } }
            public global::System.Data.DataColumn ImportIDColumn { get { return this.Columns["ImportID"]; } }
            public global::System.Data.DataColumn WebOffColumn { get { return this.Columns["WebOff"]; } }
            public global::System.Data.DataColumn Allocation_idColumn { get { return this.Columns["Allocation_id"]; } }
            public global::System.Data.DataColumn ReverseSlipColumn { get { return this.Columns["ReverseSlip"]; } }
            public global::System.Data.DataColumn AllocationSearchNoColumn { get { return this.Columns["AllocationSearchNo"]; } }
            public global::System.Data.DataColumn JUkagai_IDColumn { get { return this.Columns["JUkagai_ID"]; } }
            public global::System.Data.DataColumn SearchNoColumn { get { return this.Columns["SearchNo"]; } }
            public global::System.Data.DataColumn UsedSWColumn { get { return this.Columns["UsedSW"]; } }
            public global::System.Data.DataColumn ins_UserIDColumn { get { return this.Columns["ins_UserID"]; } }
            public global::System.Data.DataColumn upd_UserIDColumn { get { return this.Columns["upd_UserID"]; } }
            public global::System.Data.DataColumn upd_dateColumn { get { return this.Columns["upd_date"]; } }

            public J仕訳HeadRow NewJ仕訳HeadRow() {
                return ((J仕訳HeadRow)(this.NewRow()));
            }

            public void AddJ仕訳HeadRow(J仕訳HeadRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJ仕訳HeadRow(J仕訳HeadRow row) {
                this.Rows.Remove(row);
            }

            public J仕訳HeadRow FindByid(long id) {
                return this.FindRow(id);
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
            public int 枝番 { get { return this.Get<int>("枝番"); } set { this["枝番"] = value; } }
            public bool 按分 { get { return this.Get<bool>("按分"); } set { this["按分"] = value; } }
            public string ImportID { get { return this.Get<string>("ImportID"); } set { this["ImportID"] = value; } }
            public bool WebOff { get { return this.Get<bool>("WebOff"); } set { this["WebOff"] = value; } }
            public long Allocation_id { get { return this.Get<long>("Allocation_id"); } set { this["Allocation_id"] = value; } }
            public bool ReverseSlip { get { return this.Get<bool>("ReverseSlip"); } set { this["ReverseSlip"] = value; } }
            public int AllocationSearchNo { get { return this.Get<int>("AllocationSearchNo"); } set { this["AllocationSearchNo"] = value; } }
            public int JUkagai_ID { get { return this.Get<int>("JUkagai_ID"); } set { this["JUkagai_ID"] = value; } }
            public int SearchNo { get { return this.Get<int>("SearchNo"); } set { this["SearchNo"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
            public int ins_UserID { get { return this.Get<int>("ins_UserID"); } set { this["ins_UserID"] = value; } }
            public int upd_UserID { get { return this.Get<int>("upd_UserID"); } set { this["upd_UserID"] = value; } }
            public global::System.DateTime upd_date { get { return this.Get<global::System.DateTime>("upd_date"); } set { this["upd_date"] = value; } }
            public bool Is伝票種類Null() { return this.IsNull("伝票種類"); }
            public void Set伝票種類Null() { this.SetNull("伝票種類"); }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool Is証憑番号Null() { return this.IsNull("証憑番号"); }
            public void Set証憑番号Null() { this.SetNull("証憑番号"); }
            public bool Is伝票日付Null() { return this.IsNull("伝票日付"); }
            public void Set伝票日付Null() { this.SetNull("伝票日付"); }
            public bool Is集計IDNull() { return this.IsNull("集計ID"); }
            public void Set集計IDNull() { this.SetNull("集計ID"); }
            public bool Is明細行数KNull() { return this.IsNull("明細行数K"); }
            public void Set明細行数KNull() { this.SetNull("明細行数K"); }
            public bool Is明細行数SNull() { return this.IsNull("明細行数S"); }
            public void Set明細行数SNull() { this.SetNull("明細行数S"); }
            public bool Is付箋Null() { return this.IsNull("付箋"); }
            public void Set付箋Null() { this.SetNull("付箋"); }
            public bool Is借方用相手事業区分IDNull() { return this.IsNull("借方用相手事業区分ID"); }
            public void Set借方用相手事業区分IDNull() { this.SetNull("借方用相手事業区分ID"); }
            public bool Is貸方用相手事業区分IDNull() { return this.IsNull("貸方用相手事業区分ID"); }
            public void Set貸方用相手事業区分IDNull() { this.SetNull("貸方用相手事業区分ID"); }
            public bool Is借方用相手科目Null() { return this.IsNull("借方用相手科目"); }
            public void Set借方用相手科目Null() { this.SetNull("借方用相手科目"); }
            public bool Is貸方用相手科目Null() { return this.IsNull("貸方用相手科目"); }
            public void Set貸方用相手科目Null() { this.SetNull("貸方用相手科目"); }
            public bool Is借方用相手補助Null() { return this.IsNull("借方用相手補助"); }
            public void Set借方用相手補助Null() { this.SetNull("借方用相手補助"); }
            public bool Is貸方用相手補助Null() { return this.IsNull("貸方用相手補助"); }
            public void Set貸方用相手補助Null() { this.SetNull("貸方用相手補助"); }
            public bool Is借方用相手事業区分IDSNull() { return this.IsNull("借方用相手事業区分IDS"); }
            public void Set借方用相手事業区分IDSNull() { this.SetNull("借方用相手事業区分IDS"); }
            public bool Is貸方用相手事業区分IDSNull() { return this.IsNull("貸方用相手事業区分IDS"); }
            public void Set貸方用相手事業区分IDSNull() { this.SetNull("貸方用相手事業区分IDS"); }
            public bool Is借方用相手科目SNull() { return this.IsNull("借方用相手科目S"); }
            public void Set借方用相手科目SNull() { this.SetNull("借方用相手科目S"); }
            public bool Is貸方用相手科目SNull() { return this.IsNull("貸方用相手科目S"); }
            public void Set貸方用相手科目SNull() { this.SetNull("貸方用相手科目S"); }
            public bool Is伺書連動FLGNull() { return this.IsNull("伺書連動FLG"); }
            public void Set伺書連動FLGNull() { this.SetNull("伺書連動FLG"); }
            public bool Is確定Null() { return this.IsNull("確定"); }
            public void Set確定Null() { this.SetNull("確定"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public void Set摘要2Null() { this.SetNull("摘要2"); }
            public bool Is借方用相手補助SNull() { return this.IsNull("借方用相手補助S"); }
            public void Set借方用相手補助SNull() { this.SetNull("借方用相手補助S"); }
            public bool Is貸方用相手補助SNull() { return this.IsNull("貸方用相手補助S"); }
            public void Set貸方用相手補助SNull() { this.SetNull("貸方用相手補助S"); }
            public bool Is枝番Null() { return this.IsNull("枝番"); }
            public void Set枝番Null() { this.SetNull("枝番"); }
            public bool Is按分Null() { return this.IsNull("按分"); }
            public void Set按分Null() { this.SetNull("按分"); }
            public bool IsImportIDNull() { return this.IsNull("ImportID"); }
            public void SetImportIDNull() { this.SetNull("ImportID"); }
            public bool IsAllocation_idNull() { return this.IsNull("Allocation_id"); }
            public void SetAllocation_idNull() { this.SetNull("Allocation_id"); }
            public bool IsAllocationSearchNoNull() { return this.IsNull("AllocationSearchNo"); }
            public void SetAllocationSearchNoNull() { this.SetNull("AllocationSearchNo"); }
            public bool IsJUkagai_IDNull() { return this.IsNull("JUkagai_ID"); }
            public void SetJUkagai_IDNull() { this.SetNull("JUkagai_ID"); }
            public bool IsSearchNoNull() { return this.IsNull("SearchNo"); }
            public void SetSearchNoNull() { this.SetNull("SearchNo"); }
            public bool Isins_UserIDNull() { return this.IsNull("ins_UserID"); }
            public void Setins_UserIDNull() { this.SetNull("ins_UserID"); }
            public bool Isupd_UserIDNull() { return this.IsNull("upd_UserID"); }
            public void Setupd_UserIDNull() { this.SetNull("upd_UserID"); }
            public bool Isupd_dateNull() { return this.IsNull("upd_date"); }
            public void Setupd_dateNull() { this.SetNull("upd_date"); }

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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SeqColumn { get { return this.Columns["Seq"]; } }
            public global::System.Data.DataColumn DrItemIDColumn { get { return this.Columns["DrItemID"]; } }
            public global::System.Data.DataColumn CrItemIDColumn { get { return this.Columns["CrItemID"]; } }
            public global::System.Data.DataColumn DrHojyoIDColumn { get { return this.Columns["DrHojyoID"]; } }
            public global::System.Data.DataColumn CrHojyoIDColumn { get { return this.Columns["CrHojyoID"]; } }
            public global::System.Data.DataColumn 借事業区分IDColumn { get { return this.Columns["借事業区分ID"]; } }
            public global::System.Data.DataColumn 貸事業区分IDColumn { get { return this.Columns["貸事業区分ID"]; } }
            public global::System.Data.DataColumn 借消費税IDColumn { get { return this.Columns["借消費税ID"]; } }
            public global::System.Data.DataColumn 貸消費税IDColumn { get { return this.Columns["貸消費税ID"]; } }
            public global::System.Data.DataColumn DrInvoiceSegTypeColumn { get { return this.Columns["DrInvoiceSegType"]; } }
            public global::System.Data.DataColumn CrInvoiceSegTypeColumn { get { return this.Columns["CrInvoiceSegType"]; } }
            public global::System.Data.DataColumn 借取引先IDColumn { get { return this.Columns["借取引先ID"]; } }
            public global::System.Data.DataColumn 貸取引先IDColumn { get { return this.Columns["貸取引先ID"]; } }
            public global::System.Data.DataColumn 借取引先名Column { get { return this.Columns["借取引先名"]; } }
            public global::System.Data.DataColumn 貸取引先名Column { get { return this.Columns["貸取引先名"]; } }
            public global::System.Data.DataColumn 借金額Column { get { return this.Columns["借金額"]; } }
            public global::System.Data.DataColumn 貸金額Column { get { return this.Columns["貸金額"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn baseIdColumn { get { return this.Columns["baseId"]; } }

            public J仕訳BodyKRow NewJ仕訳BodyKRow() {
                return ((J仕訳BodyKRow)(this.NewRow()));
            }

            public void AddJ仕訳BodyKRow(J仕訳BodyKRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJ仕訳BodyKRow(J仕訳BodyKRow row) {
                this.Rows.Remove(row);
            }

            public J仕訳BodyKRow FindByidSeq(long id, int Seq) {
                return this.FindRow(id, Seq);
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
            public int 貸事業区分ID { get { return this.Get<int>("貸事業区分ID"); } set { this["貸事業区分ID"] = value; } }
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
            public void SetDrItemIDNull() { this.SetNull("DrItemID"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public void SetCrItemIDNull() { this.SetNull("CrItemID"); }
            public bool IsDrHojyoIDNull() { return this.IsNull("DrHojyoID"); }
            public void SetDrHojyoIDNull() { this.SetNull("DrHojyoID"); }
            public bool IsCrHojyoIDNull() { return this.IsNull("CrHojyoID"); }
            public void SetCrHojyoIDNull() { this.SetNull("CrHojyoID"); }
            public bool Is借事業区分IDNull() { return this.IsNull("借事業区分ID"); }
            public void Set借事業区分IDNull() { this.SetNull("借事業区分ID"); }
            public bool Is貸事業区分IDNull() { return this.IsNull("貸事業区分ID"); }
            public void Set貸事業区分IDNull() { this.SetNull("貸事業区分ID"); }
            public bool IsbaseIdNull() { return this.IsNull("baseId"); }
            public void SetbaseIdNull() { this.SetNull("baseId"); }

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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SeqColumn { get { return this.Columns["Seq"]; } }
            public global::System.Data.DataColumn DrItemIDColumn { get { return this.Columns["DrItemID"]; } }
            public global::System.Data.DataColumn CrItemIDColumn { get { return this.Columns["CrItemID"]; } }
            public global::System.Data.DataColumn DrHojyoIDColumn { get { return this.Columns["DrHojyoID"]; } }
            public global::System.Data.DataColumn CrHojyoIDColumn { get { return this.Columns["CrHojyoID"]; } }
            public global::System.Data.DataColumn 借事業区分IDColumn { get { return this.Columns["借事業区分ID"]; } }
            public global::System.Data.DataColumn 貸事業区分IDColumn { get { return this.Columns["貸事業区分ID"]; } }
            public global::System.Data.DataColumn 借金額Column { get { return this.Columns["借金額"]; } }
            public global::System.Data.DataColumn 貸金額Column { get { return this.Columns["貸金額"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn baseIdColumn { get { return this.Columns["baseId"]; } }

            public J仕訳BodySRow NewJ仕訳BodySRow() {
                return ((J仕訳BodySRow)(this.NewRow()));
            }

            public void AddJ仕訳BodySRow(J仕訳BodySRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJ仕訳BodySRow(J仕訳BodySRow row) {
                this.Rows.Remove(row);
            }

            public J仕訳BodySRow FindByidSeq(long id, int Seq) {
                return this.FindRow(id, Seq);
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
            public int 貸事業区分ID { get { return this.Get<int>("貸事業区分ID"); } set { this["貸事業区分ID"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public long baseId { get { return this.Get<long>("baseId"); } set { this["baseId"] = value; } }
            public bool IsDrItemIDNull() { return this.IsNull("DrItemID"); }
            public void SetDrItemIDNull() { this.SetNull("DrItemID"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public void SetCrItemIDNull() { this.SetNull("CrItemID"); }
            public bool IsDrHojyoIDNull() { return this.IsNull("DrHojyoID"); }
            public void SetDrHojyoIDNull() { this.SetNull("DrHojyoID"); }
            public bool IsCrHojyoIDNull() { return this.IsNull("CrHojyoID"); }
            public void SetCrHojyoIDNull() { this.SetNull("CrHojyoID"); }
            public bool Is借事業区分IDNull() { return this.IsNull("借事業区分ID"); }
            public void Set借事業区分IDNull() { this.SetNull("借事業区分ID"); }
            public bool Is貸事業区分IDNull() { return this.IsNull("貸事業区分ID"); }
            public void Set貸事業区分IDNull() { this.SetNull("貸事業区分ID"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool IsbaseIdNull() { return this.IsNull("baseId"); }
            public void SetbaseIdNull() { this.SetNull("baseId"); }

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

            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn 集計IDColumn { get { return this.Columns["集計ID"]; } }

            public J仕訳変更Row NewJ仕訳変更Row() {
                return ((J仕訳変更Row)(this.NewRow()));
            }

            public void AddJ仕訳変更Row(J仕訳変更Row row) {
                this.Rows.Add(row);
            }

            public void RemoveJ仕訳変更Row(J仕訳変更Row row) {
                this.Rows.Remove(row);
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

            public global::System.Data.DataColumn FileIDColumn { get { return this.Columns["FileID"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn KubunColumn { get { return this.Columns["Kubun"]; } }
            public global::System.Data.DataColumn documentKindColumn { get { return this.Columns["documentKind"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return this.Columns["FileName"]; } }
            public global::System.Data.DataColumn FileSizeColumn { get { return this.Columns["FileSize"]; } }
            public global::System.Data.DataColumn FileDataColumn { get { return this.Columns["FileData"]; } }
            public global::System.Data.DataColumn PayeeIDColumn { get { return this.Columns["PayeeID"]; } }
            public global::System.Data.DataColumn PayeeNameColumn { get { return this.Columns["PayeeName"]; } }
            public global::System.Data.DataColumn InvoiceNoColumn { get { return this.Columns["InvoiceNo"]; } }
            public global::System.Data.DataColumn TorihikiYMDColumn { get { return this.Columns["TorihikiYMD"]; } }
            public global::System.Data.DataColumn JyuryoYMDColumn { get { return this.Columns["JyuryoYMD"]; } }
            public global::System.Data.DataColumn MnyinputSWColumn { get { return this.Columns["MnyinputSW"]; } }
            public global::System.Data.DataColumn Mny1Column { get { return this.Columns["Mny1"]; } }
            public global::System.Data.DataColumn Mny2Column { get { return this.Columns["Mny2"]; } }
            public global::System.Data.DataColumn Mny3Column { get { return this.Columns["Mny3"]; } }
            public global::System.Data.DataColumn Mny4Column { get { return this.Columns["Mny4"]; } }
            public global::System.Data.DataColumn Mny5Column { get { return this.Columns["Mny5"]; } }
            public global::System.Data.DataColumn BikoColumn { get { return this.Columns["Biko"]; } }
            public global::System.Data.DataColumn UserIDColumn { get { return this.Columns["UserID"]; } }

            public JournalFileRow NewJournalFileRow() {
                return ((JournalFileRow)(this.NewRow()));
            }

            public void AddJournalFileRow(JournalFileRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJournalFileRow(JournalFileRow row) {
                this.Rows.Remove(row);
            }

            public JournalFileRow FindByFileID(int FileID) {
                return this.FindRow(FileID);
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

            public global::System.Data.DataColumn FileIDColumn { get { return this.Columns["FileID"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return this.Columns["FileName"]; } }
            public global::System.Data.DataColumn FileDataColumn { get { return this.Columns["FileData"]; } }
            public global::System.Data.DataColumn FileSizeColumn { get { return this.Columns["FileSize"]; } }
            public global::System.Data.DataColumn upload_LoginUserIDColumn { get { return this.Columns["upload_LoginUserID"]; } }
            public global::System.Data.DataColumn upload_LoginUserNameColumn { get { return this.Columns["upload_LoginUserName"]; } }
            public global::System.Data.DataColumn upload_dateDSPColumn { get { return this.Columns["upload_dateDSP"]; } }
            public global::System.Data.DataColumn FacilitiesIDColumn { get { return this.Columns["FacilitiesID"]; } }
            public global::System.Data.DataColumn YMDDspColumn { get { return this.Columns["YMDDsp"]; } }
            public global::System.Data.DataColumn SlipIDColumn { get { return this.Columns["SlipID"]; } }
            public global::System.Data.DataColumn FileNoColumn { get { return this.Columns["FileNo"]; } }
            public global::System.Data.DataColumn EditNoColumn { get { return this.Columns["EditNo"]; } }
            public global::System.Data.DataColumn SavecheckSWColumn { get { return this.Columns["SavecheckSW"]; } }
            public global::System.Data.DataColumn KubunColumn { get { return this.Columns["Kubun"]; } }
            public global::System.Data.DataColumn documentKindColumn { get { return this.Columns["documentKind"]; } }
            public global::System.Data.DataColumn PayeeInpIDColumn { get { return this.Columns["PayeeInpID"]; } }
            public global::System.Data.DataColumn PayeeNameColumn { get { return this.Columns["PayeeName"]; } }
            public global::System.Data.DataColumn InvoiceNoColumn { get { return this.Columns["InvoiceNo"]; } }
            public global::System.Data.DataColumn TorihikiYMDDspColumn { get { return this.Columns["TorihikiYMDDsp"]; } }
            public global::System.Data.DataColumn JyuryoYMDDSPColumn { get { return this.Columns["JyuryoYMDDSP"]; } }
            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }

            public JournalFileAllListRow NewJournalFileAllListRow() {
                return ((JournalFileAllListRow)(this.NewRow()));
            }

            public void AddJournalFileAllListRow(JournalFileAllListRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJournalFileAllListRow(JournalFileAllListRow row) {
                this.Rows.Remove(row);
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
            public string upload_LoginUserName { get { return this.Get<string>("upload_LoginUserName"); } set { this["upload_LoginUserName"] = value; } }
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
            public void SetFacilitiesIDNull() { this.SetNull("FacilitiesID"); }
            public bool IsYMDDspNull() { return this.IsNull("YMDDsp"); }
            public void SetYMDDspNull() { this.SetNull("YMDDsp"); }
            public bool IsSlipIDNull() { return this.IsNull("SlipID"); }
            public void SetSlipIDNull() { this.SetNull("SlipID"); }
            public bool IsFileNoNull() { return this.IsNull("FileNo"); }
            public void SetFileNoNull() { this.SetNull("FileNo"); }
            public bool IsEditNoNull() { return this.IsNull("EditNo"); }
            public void SetEditNoNull() { this.SetNull("EditNo"); }
            public bool IsSavecheckSWNull() { return this.IsNull("SavecheckSW"); }
            public void SetSavecheckSWNull() { this.SetNull("SavecheckSW"); }
            public bool IsKubunNull() { return this.IsNull("Kubun"); }
            public void SetKubunNull() { this.SetNull("Kubun"); }
            public bool IsdocumentKindNull() { return this.IsNull("documentKind"); }
            public void SetdocumentKindNull() { this.SetNull("documentKind"); }
            public bool IsPayeeInpIDNull() { return this.IsNull("PayeeInpID"); }
            public void SetPayeeInpIDNull() { this.SetNull("PayeeInpID"); }
            public bool IsPayeeNameNull() { return this.IsNull("PayeeName"); }
            public void SetPayeeNameNull() { this.SetNull("PayeeName"); }
            public bool IsInvoiceNoNull() { return this.IsNull("InvoiceNo"); }
            public void SetInvoiceNoNull() { this.SetNull("InvoiceNo"); }
            public bool IsTorihikiYMDDspNull() { return this.IsNull("TorihikiYMDDsp"); }
            public void SetTorihikiYMDDspNull() { this.SetNull("TorihikiYMDDsp"); }
            public bool IsJyuryoYMDDSPNull() { return this.IsNull("JyuryoYMDDSP"); }
            public void SetJyuryoYMDDSPNull() { this.SetNull("JyuryoYMDDSP"); }
            public bool IsidNull() { return this.IsNull("id"); }
            public void SetidNull() { this.SetNull("id"); }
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

            public global::System.Data.DataColumn FileIDColumn { get { return this.Columns["FileID"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return this.Columns["FileName"]; } }
            public global::System.Data.DataColumn FileSizeColumn { get { return this.Columns["FileSize"]; } }
            public global::System.Data.DataColumn FileDataColumn { get { return this.Columns["FileData"]; } }
            public global::System.Data.DataColumn FileSizeStrColumn { get { return this.Columns["FileSizeStr"]; } }

            public JournalFileSearchRow NewJournalFileSearchRow() {
                return ((JournalFileSearchRow)(this.NewRow()));
            }

            public void AddJournalFileSearchRow(JournalFileSearchRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJournalFileSearchRow(JournalFileSearchRow row) {
                this.Rows.Remove(row);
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

            public global::System.Data.DataColumn SumFileSizeColumn { get { return this.Columns["SumFileSize"]; } }

            public JournalFileSumByteRow NewJournalFileSumByteRow() {
                return ((JournalFileSumByteRow)(this.NewRow()));
            }

            public void AddJournalFileSumByteRow(JournalFileSumByteRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJournalFileSumByteRow(JournalFileSumByteRow row) {
                this.Rows.Remove(row);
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
            public void SetSumFileSizeNull() { this.SetNull("SumFileSize"); }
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
                this.Col("FileNo", typeof(int));
                this.Col("EditNo", typeof(int));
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
                this.Col("HorizontalResolution", typeof(float));
                this.Col("VerticalResolution", typeof(float));
                this.Col("pixelWidth", typeof(int));
                this.Col("pixelHeight", typeof(int));
                this.Col("Kaityo", typeof(bool));
                this.Col("Size", typeof(long));
                this.Col("SizeWide", typeof(int));
                this.Col("SizeHeight", typeof(int));
                this.Col("SavecheckSW", typeof(bool));
                this.Col("UsedSW", typeof(bool));
                this.Col("UsedSWDSP", typeof(string));
            }

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn YearColumn { get { return this.Columns["Year"]; } }
            public global::System.Data.DataColumn FileNoColumn { get { return this.Columns["FileNo"]; } }
            public global::System.Data.DataColumn EditNoColumn { get { return this.Columns["EditNo"]; } }
            public global::System.Data.DataColumn BranchNoColumn { get { return this.Columns["BranchNo"]; } }
            public global::System.Data.DataColumn KubunColumn { get { return this.Columns["Kubun"]; } }
            public global::System.Data.DataColumn documentKindColumn { get { return this.Columns["documentKind"]; } }
            public global::System.Data.DataColumn FileIDColumn { get { return this.Columns["FileID"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return this.Columns["FileName"]; } }
            public global::System.Data.DataColumn FileSizeColumn { get { return this.Columns["FileSize"]; } }
            public global::System.Data.DataColumn FileDataColumn { get { return this.Columns["FileData"]; } }
            public global::System.Data.DataColumn upload_dateColumn { get { return this.Columns["upload_date"]; } }
            public global::System.Data.DataColumn upload_dateDSPColumn { get { return this.Columns["upload_dateDSP"]; } }
            public global::System.Data.DataColumn upload_LoginUserIDColumn { get { return this.Columns["upload_LoginUserID"]; } }
            public global::System.Data.DataColumn upload_UserNameColumn { get { return this.Columns["upload_UserName"]; } }
            public global::System.Data.DataColumn PayeeIDColumn { get { return this.Columns["PayeeID"]; } }
            public global::System.Data.DataColumn PayeeNameColumn { get { return this.Columns["PayeeName"]; } }
            public global::System.Data.DataColumn InvoiceNoColumn { get { return this.Columns["InvoiceNo"]; } }
            public global::System.Data.DataColumn TorihikiYMDColumn { get { return this.Columns["TorihikiYMD"]; } }
            public global::System.Data.DataColumn JyuryoYMDColumn { get { return this.Columns["JyuryoYMD"]; } }
            public global::System.Data.DataColumn MnyinputSWColumn { get { return this.Columns["MnyinputSW"]; } }
            public global::System.Data.DataColumn Mny1Column { get { return this.Columns["Mny1"]; } }
            public global::System.Data.DataColumn Mny2Column { get { return this.Columns["Mny2"]; } }
            public global::System.Data.DataColumn Mny3Column { get { return this.Columns["Mny3"]; } }
            public global::System.Data.DataColumn Mny4Column { get { return this.Columns["Mny4"]; } }
            public global::System.Data.DataColumn Mny5Column { get { return this.Columns["Mny5"]; } }
            public global::System.Data.DataColumn BikoColumn { get { return this.Columns["Biko"]; } }
            public global::System.Data.DataColumn HorizontalResolutionColumn { get { return this.Columns["HorizontalResolution"]; } }
            public global::System.Data.DataColumn VerticalResolutionColumn { get { return this.Columns["VerticalResolution"]; } }
            public global::System.Data.DataColumn pixelWidthColumn { get { return this.Columns["pixelWidth"]; } }
            public global::System.Data.DataColumn pixelHeightColumn { get { return this.Columns["pixelHeight"]; } }
            public global::System.Data.DataColumn KaityoColumn { get { return this.Columns["Kaityo"]; } }
            public global::System.Data.DataColumn SizeColumn { get { return this.Columns["Size"]; } }
            public global::System.Data.DataColumn SizeWideColumn { get { return this.Columns["SizeWide"]; } }
            public global::System.Data.DataColumn SizeHeightColumn { get { return this.Columns["SizeHeight"]; } }
            public global::System.Data.DataColumn SavecheckSWColumn { get { return this.Columns["SavecheckSW"]; } }
            public global::System.Data.DataColumn UsedSWColumn { get { return this.Columns["UsedSW"]; } }
            public global::System.Data.DataColumn UsedSWDSPColumn { get { return this.Columns["UsedSWDSP"]; } }

            public JournalFileDetailRow NewJournalFileDetailRow() {
                return ((JournalFileDetailRow)(this.NewRow()));
            }

            public void AddJournalFileDetailRow(JournalFileDetailRow row) {
                this.Rows.Add(row);
            }

            public void RemoveJournalFileDetailRow(JournalFileDetailRow row) {
                this.Rows.Remove(row);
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
            public int FileNo { get { return this.Get<int>("FileNo"); } set { this["FileNo"] = value; } }
            public int EditNo { get { return this.Get<int>("EditNo"); } set { this["EditNo"] = value; } }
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
            public float HorizontalResolution { get { return this.Get<float>("HorizontalResolution"); } set { this["HorizontalResolution"] = value; } }
            public float VerticalResolution { get { return this.Get<float>("VerticalResolution"); } set { this["VerticalResolution"] = value; } }
            public int pixelWidth { get { return this.Get<int>("pixelWidth"); } set { this["pixelWidth"] = value; } }
            public int pixelHeight { get { return this.Get<int>("pixelHeight"); } set { this["pixelHeight"] = value; } }
            public bool Kaityo { get { return this.Get<bool>("Kaityo"); } set { this["Kaityo"] = value; } }
            public long Size { get { return this.Get<long>("Size"); } set { this["Size"] = value; } }
            public int SizeWide { get { return this.Get<int>("SizeWide"); } set { this["SizeWide"] = value; } }
            public int SizeHeight { get { return this.Get<int>("SizeHeight"); } set { this["SizeHeight"] = value; } }
            public bool SavecheckSW { get { return this.Get<bool>("SavecheckSW"); } set { this["SavecheckSW"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
            public string UsedSWDSP { get { return this.Get<string>("UsedSWDSP"); } set { this["UsedSWDSP"] = value; } }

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

            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn AllocationSegColumn { get { return this.Columns["AllocationSeg"]; } }
            public global::System.Data.DataColumn StartSlipNoColumn { get { return this.Columns["StartSlipNo"]; } }

            public usp_LastAllocationSlipNoEverySegIDRow Newusp_LastAllocationSlipNoEverySegIDRow() {
                return ((usp_LastAllocationSlipNoEverySegIDRow)(this.NewRow()));
            }

            public void Addusp_LastAllocationSlipNoEverySegIDRow(usp_LastAllocationSlipNoEverySegIDRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_LastAllocationSlipNoEverySegIDRow(usp_LastAllocationSlipNoEverySegIDRow row) {
                this.Rows.Remove(row);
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
            public void SetStartSlipNoNull() { this.SetNull("StartSlipNo"); }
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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn 伝票種類Column { get { return this.Columns["伝票種類"]; } }
            public global::System.Data.DataColumn 伝票番号Column { get { return this.Columns["伝票番号"]; } }
            public global::System.Data.DataColumn 証憑番号Column { get { return this.Columns["証憑番号"]; } }
            public global::System.Data.DataColumn 伝票日付Column { get { return this.Columns["伝票日付"]; } }
            public global::System.Data.DataColumn 集計IDColumn { get { return this.Columns["集計ID"]; } }
            public global::System.Data.DataColumn 資金収支手入力Column { get { return this.Columns["資金収支手入力"]; } }
            public global::System.Data.DataColumn 確定Column { get { return this.Columns["確定"]; } }
            public global::System.Data.DataColumn 修正中Column { get { return this.Columns["修正中"]; } }
            public global::System.Data.DataColumn 仮登録Column { get { return this.Columns["仮登録"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn SearchNoColumn { get { return this.Columns["SearchNo"]; } }

            public usp_SlipHeadSelectRow Newusp_SlipHeadSelectRow() {
                return ((usp_SlipHeadSelectRow)(this.NewRow()));
            }

            public void Addusp_SlipHeadSelectRow(usp_SlipHeadSelectRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SlipHeadSelectRow(usp_SlipHeadSelectRow row) {
                this.Rows.Remove(row);
            }

            public usp_SlipHeadSelectRow FindByid(long id) {
                return this.FindRow(id);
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
            public void Set証憑番号Null() { this.SetNull("証憑番号"); }
            public bool Is確定Null() { return this.IsNull("確定"); }
            public void Set確定Null() { this.SetNull("確定"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public void Set摘要2Null() { this.SetNull("摘要2"); }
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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SeqColumn { get { return this.Columns["Seq"]; } }
            public global::System.Data.DataColumn DrItemIDColumn { get { return this.Columns["DrItemID"]; } }
            public global::System.Data.DataColumn CrItemIDColumn { get { return this.Columns["CrItemID"]; } }
            public global::System.Data.DataColumn DrHojyoIDColumn { get { return this.Columns["DrHojyoID"]; } }
            public global::System.Data.DataColumn CrHojyoIDColumn { get { return this.Columns["CrHojyoID"]; } }
            public global::System.Data.DataColumn DrOuterIDColumn { get { return this.Columns["DrOuterID"]; } }
            public global::System.Data.DataColumn CrOuterIDColumn { get { return this.Columns["CrOuterID"]; } }
            public global::System.Data.DataColumn DrHojyoCDColumn { get { return this.Columns["DrHojyoCD"]; } }
            public global::System.Data.DataColumn CrHojyoCDColumn { get { return this.Columns["CrHojyoCD"]; } }
            public global::System.Data.DataColumn 借消費税IDColumn { get { return this.Columns["借消費税ID"]; } }
            public global::System.Data.DataColumn 貸消費税IDColumn { get { return this.Columns["貸消費税ID"]; } }
            public global::System.Data.DataColumn DrInvoiceSegTypeColumn { get { return this.Columns["DrInvoiceSegType"]; } }
            public global::System.Data.DataColumn CrInvoiceSegTypeColumn { get { return this.Columns["CrInvoiceSegType"]; } }
            public global::System.Data.DataColumn DrToriNMColumn { get { return this.Columns["DrToriNM"]; } }
            public global::System.Data.DataColumn CrToriNMColumn { get { return this.Columns["CrToriNM"]; } }
            public global::System.Data.DataColumn DrToriCDColumn { get { return this.Columns["DrToriCD"]; } }
            public global::System.Data.DataColumn DrToriMasterNMColumn { get { return this.Columns["DrToriMasterNM"]; } }
            public global::System.Data.DataColumn CrToriCDColumn { get { return this.Columns["CrToriCD"]; } }
            public global::System.Data.DataColumn CrToriMasterNMColumn { get { return this.Columns["CrToriMasterNM"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn 借金額Column { get { return this.Columns["借金額"]; } }
            public global::System.Data.DataColumn 貸金額Column { get { return this.Columns["貸金額"]; } }

            public usp_SlipBodyKSelectRow Newusp_SlipBodyKSelectRow() {
                return ((usp_SlipBodyKSelectRow)(this.NewRow()));
            }

            public void Addusp_SlipBodyKSelectRow(usp_SlipBodyKSelectRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SlipBodyKSelectRow(usp_SlipBodyKSelectRow row) {
                this.Rows.Remove(row);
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
            public void SetDrOuterIDNull() { this.SetNull("DrOuterID"); }
            public bool IsCrOuterIDNull() { return this.IsNull("CrOuterID"); }
            public void SetCrOuterIDNull() { this.SetNull("CrOuterID"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public void SetDrHojyoCDNull() { this.SetNull("DrHojyoCD"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public void SetCrHojyoCDNull() { this.SetNull("CrHojyoCD"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public void Set借消費税IDNull() { this.SetNull("借消費税ID"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public void Set貸消費税IDNull() { this.SetNull("貸消費税ID"); }
            public bool IsDrInvoiceSegTypeNull() { return this.IsNull("DrInvoiceSegType"); }
            public void SetDrInvoiceSegTypeNull() { this.SetNull("DrInvoiceSegType"); }
            public bool IsCrInvoiceSegTypeNull() { return this.IsNull("CrInvoiceSegType"); }
            public void SetCrInvoiceSegTypeNull() { this.SetNull("CrInvoiceSegType"); }
            public bool IsDrToriNMNull() { return this.IsNull("DrToriNM"); }
            public void SetDrToriNMNull() { this.SetNull("DrToriNM"); }
            public bool IsCrToriNMNull() { return this.IsNull("CrToriNM"); }
            public void SetCrToriNMNull() { this.SetNull("CrToriNM"); }
            public bool IsDrToriCDNull() { return this.IsNull("DrToriCD"); }
            public void SetDrToriCDNull() { this.SetNull("DrToriCD"); }
            public bool IsCrToriCDNull() { return this.IsNull("CrToriCD"); }
            public void SetCrToriCDNull() { this.SetNull("CrToriCD"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public void Set摘要2Null() { this.SetNull("摘要2"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public void Set借金額Null() { this.SetNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public void Set貸金額Null() { this.SetNull("貸金額"); }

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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SeqColumn { get { return this.Columns["Seq"]; } }
            public global::System.Data.DataColumn DrItemIDColumn { get { return this.Columns["DrItemID"]; } }
            public global::System.Data.DataColumn CrItemIDColumn { get { return this.Columns["CrItemID"]; } }
            public global::System.Data.DataColumn DrHojyoIDColumn { get { return this.Columns["DrHojyoID"]; } }
            public global::System.Data.DataColumn CrHojyoIDColumn { get { return this.Columns["CrHojyoID"]; } }
            public global::System.Data.DataColumn DrOuterIDColumn { get { return this.Columns["DrOuterID"]; } }
            public global::System.Data.DataColumn CrOuterIDColumn { get { return this.Columns["CrOuterID"]; } }
            public global::System.Data.DataColumn DrHojyoCDColumn { get { return this.Columns["DrHojyoCD"]; } }
            public global::System.Data.DataColumn CrHojyoCDColumn { get { return this.Columns["CrHojyoCD"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn 借金額Column { get { return this.Columns["借金額"]; } }
            public global::System.Data.DataColumn 貸金額Column { get { return this.Columns["貸金額"]; } }

            public usp_SlipBodySSelectRow Newusp_SlipBodySSelectRow() {
                return ((usp_SlipBodySSelectRow)(this.NewRow()));
            }

            public void Addusp_SlipBodySSelectRow(usp_SlipBodySSelectRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SlipBodySSelectRow(usp_SlipBodySSelectRow row) {
                this.Rows.Remove(row);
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
            public void SetDrOuterIDNull() { this.SetNull("DrOuterID"); }
            public bool IsCrOuterIDNull() { return this.IsNull("CrOuterID"); }
            public void SetCrOuterIDNull() { this.SetNull("CrOuterID"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public void SetDrHojyoCDNull() { this.SetNull("DrHojyoCD"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public void SetCrHojyoCDNull() { this.SetNull("CrHojyoCD"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public void Set摘要2Null() { this.SetNull("摘要2"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public void Set借金額Null() { this.SetNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public void Set貸金額Null() { this.SetNull("貸金額"); }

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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SeqColumn { get { return this.Columns["Seq"]; } }
            public global::System.Data.DataColumn 伝票番号Column { get { return this.Columns["伝票番号"]; } }
            public global::System.Data.DataColumn SlipDateDspStyleColumn { get { return this.Columns["SlipDateDspStyle"]; } }
            public global::System.Data.DataColumn SearchNoColumn { get { return this.Columns["SearchNo"]; } }

            public usp_SlipSearchRow Newusp_SlipSearchRow() {
                return ((usp_SlipSearchRow)(this.NewRow()));
            }

            public void Addusp_SlipSearchRow(usp_SlipSearchRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SlipSearchRow(usp_SlipSearchRow row) {
                this.Rows.Remove(row);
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
