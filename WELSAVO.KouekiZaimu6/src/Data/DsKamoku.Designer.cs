namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 科目・補助科目のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsKamoku : global::System.Data.DataSet {

        public DsKamoku() {
            this.DataSetName = "DsKamoku";
            this.Tables.Add(new M科目DataTable());
            this.Tables.Add(new M補助DataTable());
            this.Tables.Add(new M事業区分別科目DataTable());
            this.Tables.Add(new MKamokuCFSetteiDataTable());
            this.Tables.Add(new usp_KamokuInputSelectDataTable());
        }

        protected DsKamoku(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M科目DataTable M科目 {
            get { return ((M科目DataTable)(this.Tables["M科目"])); }
        }

        public M補助DataTable M補助 {
            get { return ((M補助DataTable)(this.Tables["M補助"])); }
        }

        public M事業区分別科目DataTable M事業区分別科目 {
            get { return ((M事業区分別科目DataTable)(this.Tables["M事業区分別科目"])); }
        }

        public MKamokuCFSetteiDataTable MKamokuCFSettei {
            get { return ((MKamokuCFSetteiDataTable)(this.Tables["MKamokuCFSettei"])); }
        }

        public usp_KamokuInputSelectDataTable usp_KamokuInputSelect {
            get { return ((usp_KamokuInputSelectDataTable)(this.Tables["usp_KamokuInputSelect"])); }
        }

        /// <summary>
        /// M科目
        /// </summary>
        [global::System.Serializable()]
        public partial class M科目DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M科目Row> {

            public M科目DataTable() : base("M科目") {
            }

            protected M科目DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int), false);
                this.Col("科目ID", typeof(string));
                this.Col("Year", typeof(short));
                this.Col("入力ID", typeof(int));
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("科目表示用", typeof(string));
                this.Col("大中小細", typeof(byte));
                this.Col("科目性質ID", typeof(byte));
                this.Col("資負正収支", typeof(byte));
                this.Col("CalcUpItemID", typeof(int));
                this.Col("システム", typeof(bool));
                this.Col("資金収支", typeof(bool));
                this.Col("総勘定", typeof(bool));
                this.Col("資金", typeof(bool));
                this.Col("Sort", typeof(int));
                this.Col("補助FLG", typeof(bool));
                this.Col("DrCFItemID", typeof(int));
                this.Col("CrCFItemID", typeof(int));
                this.Col("DspOff", typeof(bool));
                this.Key("ItemID");
            }


            public M科目Row NewM科目Row() {
                return ((M科目Row)(this.NewRow()));
            }

            public void AddM科目Row(M科目Row row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M科目Row(builder);
            }
        }

        /// <summary>
        /// M科目 の行
        /// </summary>
        public partial class M科目Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M科目Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int 入力ID { get { return this.Get<int>("入力ID"); } set { this["入力ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public string 科目表示用 { get { return this.Get<string>("科目表示用"); } set { this["科目表示用"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public byte 資負正収支 { get { return this.Get<byte>("資負正収支"); } set { this["資負正収支"] = value; } }
            public int CalcUpItemID { get { return this.Get<int>("CalcUpItemID"); } set { this["CalcUpItemID"] = value; } }
            public bool システム { get { return this.Get<bool>("システム"); } set { this["システム"] = value; } }
            public bool 資金収支 { get { return this.Get<bool>("資金収支"); } set { this["資金収支"] = value; } }
            public bool 総勘定 { get { return this.Get<bool>("総勘定"); } set { this["総勘定"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public bool 補助FLG { get { return this.Get<bool>("補助FLG"); } set { this["補助FLG"] = value; } }
            public int DrCFItemID { get { return this.Get<int>("DrCFItemID"); } set { this["DrCFItemID"] = value; } }
            public int CrCFItemID { get { return this.Get<int>("CrCFItemID"); } set { this["CrCFItemID"] = value; } }
            public bool DspOff { get { return this.Get<bool>("DspOff"); } set { this["DspOff"] = value; } }
            public bool Is入力IDNull() { return this.IsNull("入力ID"); }
            public bool Is科目表示用Null() { return this.IsNull("科目表示用"); }
            public bool IsCalcUpItemIDNull() { return this.IsNull("CalcUpItemID"); }
            public bool IsDrCFItemIDNull() { return this.IsNull("DrCFItemID"); }
            public bool IsCrCFItemIDNull() { return this.IsNull("CrCFItemID"); }
        }

        /// <summary>
        /// M補助
        /// </summary>
        [global::System.Serializable()]
        public partial class M補助DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M補助Row> {

            public M補助DataTable() : base("M補助") {
            }

            protected M補助DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("HojyoID", typeof(int), false);
                this.Col("ItemID", typeof(int));
                this.Col("HojyoCD", typeof(int));
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Key("HojyoID");
            }


            public M補助Row NewM補助Row() {
                return ((M補助Row)(this.NewRow()));
            }

            public void AddM補助Row(M補助Row row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M補助Row(builder);
            }
        }

        /// <summary>
        /// M補助 の行
        /// </summary>
        public partial class M補助Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M補助Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int HojyoCD { get { return this.Get<int>("HojyoCD"); } set { this["HojyoCD"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
        }

        /// <summary>
        /// M事業区分別科目
        /// </summary>
        [global::System.Serializable()]
        public partial class M事業区分別科目DataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M事業区分別科目Row> {

            public M事業区分別科目DataTable() : base("M事業区分別科目") {
            }

            protected M事業区分別科目DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("事業区分ID", typeof(int), false);
                this.Col("ItemID", typeof(int), false);
                this.Col("UsedSW", typeof(bool));
                this.Key("事業区分ID", "ItemID");
            }


            public M事業区分別科目Row NewM事業区分別科目Row() {
                return ((M事業区分別科目Row)(this.NewRow()));
            }

            public void AddM事業区分別科目Row(M事業区分別科目Row row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M事業区分別科目Row(builder);
            }
        }

        /// <summary>
        /// M事業区分別科目 の行
        /// </summary>
        public partial class M事業区分別科目Row : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M事業区分別科目Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public bool UsedSW { get { return this.Get<bool>("UsedSW"); } set { this["UsedSW"] = value; } }
        }

        /// <summary>
        /// MKamokuCFSettei
        /// </summary>
        [global::System.Serializable()]
        public partial class MKamokuCFSetteiDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<MKamokuCFSetteiRow> {

            public MKamokuCFSetteiDataTable() : base("MKamokuCFSettei") {
            }

            protected MKamokuCFSetteiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int), false);
                this.Col("科目ID", typeof(string));
                this.Col("入力ID", typeof(int));
                this.Col("名称", typeof(string));
                this.Col("科目表示用", typeof(string));
                this.Col("大中小細", typeof(byte));
                this.Col("資金収支", typeof(bool));
                this.Col("DrCFItemID", typeof(int));
                this.Col("CrCFItemID", typeof(int));
                this.Col("借方発生_貸方マイナス", typeof(bool));
                this.Col("貸方発生_借方マイナス", typeof(bool));
                this.Col("借入力ID", typeof(int));
                this.Col("借科目名", typeof(string));
                this.Col("貸入力ID", typeof(int));
                this.Col("貸科目名", typeof(string));
                this.Key("ItemID");
            }


            public MKamokuCFSetteiRow NewMKamokuCFSetteiRow() {
                return ((MKamokuCFSetteiRow)(this.NewRow()));
            }

            public void AddMKamokuCFSetteiRow(MKamokuCFSetteiRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MKamokuCFSetteiRow(builder);
            }
        }

        /// <summary>
        /// MKamokuCFSettei の行
        /// </summary>
        public partial class MKamokuCFSetteiRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal MKamokuCFSetteiRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public int 入力ID { get { return this.Get<int>("入力ID"); } set { this["入力ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 科目表示用 { get { return this.Get<string>("科目表示用"); } set { this["科目表示用"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public bool 資金収支 { get { return this.Get<bool>("資金収支"); } set { this["資金収支"] = value; } }
            public int DrCFItemID { get { return this.Get<int>("DrCFItemID"); } set { this["DrCFItemID"] = value; } }
            public int CrCFItemID { get { return this.Get<int>("CrCFItemID"); } set { this["CrCFItemID"] = value; } }
            public bool Is入力IDNull() { return this.IsNull("入力ID"); }
            public bool Is科目表示用Null() { return this.IsNull("科目表示用"); }
            public bool IsDrCFItemIDNull() { return this.IsNull("DrCFItemID"); }
            public bool IsCrCFItemIDNull() { return this.IsNull("CrCFItemID"); }
        }

        /// <summary>
        /// usp_KamokuInputSelect
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_KamokuInputSelectDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_KamokuInputSelectRow> {

            public usp_KamokuInputSelectDataTable() : base("usp_KamokuInputSelect") {
            }

            protected usp_KamokuInputSelectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("SegID", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("資負正収支", typeof(byte));
                this.Col("科目ID", typeof(string));
                this.Col("入力ID", typeof(int));
                this.Col("大中小細", typeof(byte));
                this.Col("名称", typeof(string));
                this.Col("略称", typeof(string));
                this.Col("科目表示用", typeof(string));
                this.Col("CalcUpItemID", typeof(int));
                this.Col("資金", typeof(bool));
                this.Col("総勘定", typeof(bool));
                this.Col("資金収支", typeof(bool));
                this.Col("科目性質ID", typeof(byte));
                this.Col("借一括", typeof(int));
                this.Col("借簡易", typeof(int));
                this.Col("借個別", typeof(int));
                this.Col("貸一括", typeof(int));
                this.Col("貸簡易", typeof(int));
                this.Col("貸個別", typeof(int));
                this.Col("補助FLG", typeof(bool));
                this.Col("DrCFItemID", typeof(int));
                this.Col("CrCFItemID", typeof(int));
            }


            public usp_KamokuInputSelectRow Newusp_KamokuInputSelectRow() {
                return ((usp_KamokuInputSelectRow)(this.NewRow()));
            }

            public void Addusp_KamokuInputSelectRow(usp_KamokuInputSelectRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_KamokuInputSelectRow(builder);
            }
        }

        /// <summary>
        /// usp_KamokuInputSelect の行
        /// </summary>
        public partial class usp_KamokuInputSelectRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_KamokuInputSelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public byte 資負正収支 { get { return this.Get<byte>("資負正収支"); } set { this["資負正収支"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public int 入力ID { get { return this.Get<int>("入力ID"); } set { this["入力ID"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public string 略称 { get { return this.Get<string>("略称"); } set { this["略称"] = value; } }
            public string 科目表示用 { get { return this.Get<string>("科目表示用"); } set { this["科目表示用"] = value; } }
            public int CalcUpItemID { get { return this.Get<int>("CalcUpItemID"); } set { this["CalcUpItemID"] = value; } }
            public bool 総勘定 { get { return this.Get<bool>("総勘定"); } set { this["総勘定"] = value; } }
            public bool 資金収支 { get { return this.Get<bool>("資金収支"); } set { this["資金収支"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public bool 補助FLG { get { return this.Get<bool>("補助FLG"); } set { this["補助FLG"] = value; } }
            public int DrCFItemID { get { return this.Get<int>("DrCFItemID"); } set { this["DrCFItemID"] = value; } }
            public int CrCFItemID { get { return this.Get<int>("CrCFItemID"); } set { this["CrCFItemID"] = value; } }
            public bool IsSegIDNull() { return this.IsNull("SegID"); }
            public bool Is入力IDNull() { return this.IsNull("入力ID"); }
            public bool IsDrCFItemIDNull() { return this.IsNull("DrCFItemID"); }
            public bool IsCrCFItemIDNull() { return this.IsNull("CrCFItemID"); }
        }
    }
}
