namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 定型仕訳のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsTeikeiSlipZ : global::System.Data.DataSet {

        public DsTeikeiSlipZ() {
            this.DataSetName = "DsTeikeiSlipZ";
            this.Tables.Add(new M定型HeadDataTable());
            this.Tables.Add(new Q定型HeadDataTable());
            this.Tables.Add(new M定型BodyKDataTable());
            this.Tables.Add(new Q定型BodyKDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("Q定型Head_Q定型BodyK", new global::System.Data.DataColumn[] { this.Q定型Head.Columns["ID"] }, new global::System.Data.DataColumn[] { this.Q定型BodyK.Columns["ID"] }, false));
            this.Q定型Head.ColumnChanging += new global::System.Data.DataColumnChangeEventHandler(this.Q定型Head_ColumnChanging);
        }

        protected DsTeikeiSlipZ(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public M定型HeadDataTable M定型Head {
            get { return ((M定型HeadDataTable)(this.Tables["M定型Head"])); }
        }

        public Q定型HeadDataTable Q定型Head {
            get { return ((Q定型HeadDataTable)(this.Tables["Q定型Head"])); }
        }

        public M定型BodyKDataTable M定型BodyK {
            get { return ((M定型BodyKDataTable)(this.Tables["M定型BodyK"])); }
        }

        public Q定型BodyKDataTable Q定型BodyK {
            get { return ((Q定型BodyKDataTable)(this.Tables["Q定型BodyK"])); }
        }

        /// <summary>
        /// 定型ヘッダーの ID が登録で確定したとき、明細の ID を合わせる
        /// </summary>
        private void Q定型Head_ColumnChanging(object sender, global::System.Data.DataColumnChangeEventArgs e) {
            if (((e.Column.ColumnName != "ID") || (e.Row.RowState == global::System.Data.DataRowState.Detached) || object.Equals(e.Row[e.Column], e.ProposedValue))) {
                return;
            }
            foreach (global::System.Data.DataRow child in e.Row.GetChildRows(this.Relations["Q定型Head_Q定型BodyK"])) {
                child["ID"] = e.ProposedValue;
            }
        }

        /// <summary>
        /// M定型Head
        /// </summary>
        [global::System.Serializable()]
        public partial class M定型HeadDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M定型HeadRow> {

            public M定型HeadDataTable() : base("M定型Head") {
            }

            protected M定型HeadDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("Year", typeof(short));
                this.Col("FixCD", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("よみ", typeof(string));
                this.Col("名称", typeof(string));
                this.Col("日", typeof(byte));
                this.Col("伝票種類", typeof(int));
                this.Col("修正中", typeof(bool));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("WebOff", typeof(bool));
                this.Col("ins_UserID", typeof(int));
                this.Col("upd_UserID", typeof(int));
                this.Key("ID");
            }


            public M定型HeadRow NewM定型HeadRow() {
                return ((M定型HeadRow)(this.NewRow()));
            }

            public void AddM定型HeadRow(M定型HeadRow row) {
                this.Rows.Add(row);
            }

            public M定型HeadRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M定型HeadRow(builder);
            }
        }

        /// <summary>
        /// M定型Head の行
        /// </summary>
        public partial class M定型HeadRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M定型HeadRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int FixCD { get { return this.Get<int>("FixCD"); } set { this["FixCD"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string よみ { get { return this.Get<string>("よみ"); } set { this["よみ"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public byte 日 { get { return this.Get<byte>("日"); } set { this["日"] = value; } }
            public int 伝票種類 { get { return this.Get<int>("伝票種類"); } set { this["伝票種類"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public bool WebOff { get { return this.Get<bool>("WebOff"); } set { this["WebOff"] = value; } }
            public int ins_UserID { get { return this.Get<int>("ins_UserID"); } set { this["ins_UserID"] = value; } }
            public int upd_UserID { get { return this.Get<int>("upd_UserID"); } set { this["upd_UserID"] = value; } }
            public bool Is事業区分IDNull() { return this.IsNull("事業区分ID"); }
            public bool Is日Null() { return this.IsNull("日"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
        }

        /// <summary>
        /// Q定型Head
        /// </summary>
        [global::System.Serializable()]
        public partial class Q定型HeadDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<Q定型HeadRow> {

            public Q定型HeadDataTable() : base("Q定型Head") {
            }

            protected Q定型HeadDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Identity("ID", typeof(int));
                this.Col("Year", typeof(short));
                this.Col("FixCD", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("よみ", typeof(string));
                this.Col("名称", typeof(string));
                this.Col("日", typeof(byte));
                this.Col("伝票種類", typeof(int));
                this.Col("修正中", typeof(bool));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("WebOff", typeof(bool));
                this.Col("ins_UserID", typeof(int));
                this.Col("upd_UserID", typeof(int));
                this.Col("事業区分CD", typeof(int));
                this.Key("ID");
            }


            public Q定型HeadRow NewQ定型HeadRow() {
                return ((Q定型HeadRow)(this.NewRow()));
            }

            public void AddQ定型HeadRow(Q定型HeadRow row) {
                this.Rows.Add(row);
            }

            public Q定型HeadRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q定型HeadRow(builder);
            }
        }

        /// <summary>
        /// Q定型Head の行
        /// </summary>
        public partial class Q定型HeadRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal Q定型HeadRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public short Year { get { return this.Get<short>("Year"); } set { this["Year"] = value; } }
            public int FixCD { get { return this.Get<int>("FixCD"); } set { this["FixCD"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string よみ { get { return this.Get<string>("よみ"); } set { this["よみ"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public byte 日 { get { return this.Get<byte>("日"); } set { this["日"] = value; } }
            public int 伝票種類 { get { return this.Get<int>("伝票種類"); } set { this["伝票種類"] = value; } }
            public bool 修正中 { get { return this.Get<bool>("修正中"); } set { this["修正中"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public bool WebOff { get { return this.Get<bool>("WebOff"); } set { this["WebOff"] = value; } }
            public int ins_UserID { get { return this.Get<int>("ins_UserID"); } set { this["ins_UserID"] = value; } }
            public int upd_UserID { get { return this.Get<int>("upd_UserID"); } set { this["upd_UserID"] = value; } }
            public bool Is事業区分IDNull() { return this.IsNull("事業区分ID"); }
            public bool Is日Null() { return this.IsNull("日"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
        }

        /// <summary>
        /// M定型BodyK
        /// </summary>
        [global::System.Serializable()]
        public partial class M定型BodyKDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<M定型BodyKRow> {

            public M定型BodyKDataTable() : base("M定型BodyK") {
            }

            protected M定型BodyKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("Seq", typeof(int), false);
                this.Col("DrItemID", typeof(int));
                this.Col("CrItemID", typeof(int));
                this.Col("DrHojyoID", typeof(int));
                this.Col("CrHojyoID", typeof(int));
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
                this.Key("ID", "Seq");
            }


            public M定型BodyKRow NewM定型BodyKRow() {
                return ((M定型BodyKRow)(this.NewRow()));
            }

            public void AddM定型BodyKRow(M定型BodyKRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M定型BodyKRow(builder);
            }
        }

        /// <summary>
        /// M定型BodyK の行
        /// </summary>
        public partial class M定型BodyKRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal M定型BodyKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int DrHojyoID { get { return this.Get<int>("DrHojyoID"); } set { this["DrHojyoID"] = value; } }
            public int CrHojyoID { get { return this.Get<int>("CrHojyoID"); } set { this["CrHojyoID"] = value; } }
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
            public bool IsDrItemIDNull() { return this.IsNull("DrItemID"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public bool IsDrHojyoIDNull() { return this.IsNull("DrHojyoID"); }
            public void SetDrHojyoIDNull() { this.SetNull("DrHojyoID"); }
            public bool IsCrHojyoIDNull() { return this.IsNull("CrHojyoID"); }
            public void SetCrHojyoIDNull() { this.SetNull("CrHojyoID"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public bool IsDrInvoiceSegTypeNull() { return this.IsNull("DrInvoiceSegType"); }
            public bool IsCrInvoiceSegTypeNull() { return this.IsNull("CrInvoiceSegType"); }
            public bool Is借取引先名Null() { return this.IsNull("借取引先名"); }
            public bool Is貸取引先名Null() { return this.IsNull("貸取引先名"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
        }

        /// <summary>
        /// Q定型BodyK
        /// </summary>
        [global::System.Serializable()]
        public partial class Q定型BodyKDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<Q定型BodyKRow> {

            public Q定型BodyKDataTable() : base("Q定型BodyK") {
            }

            protected Q定型BodyKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("Seq", typeof(int), false);
                this.Col("DrItemID", typeof(int));
                this.Col("CrItemID", typeof(int));
                this.Col("DrHojyoID", typeof(int));
                this.Col("CrHojyoID", typeof(int));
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
                this.Col("借入力ID", typeof(int));
                this.Col("貸入力ID", typeof(int));
                this.Col("DrHojyoCD", typeof(int));
                this.Col("CrHojyoCD", typeof(int));
                this.Col("DrToriCD", typeof(int));
                this.Col("DrToriMasterNM", typeof(string));
                this.Col("CrToriCD", typeof(int));
                this.Col("CrToriMasterNM", typeof(string));
                this.Key("ID", "Seq");
            }


            public Q定型BodyKRow NewQ定型BodyKRow() {
                return ((Q定型BodyKRow)(this.NewRow()));
            }

            public void AddQ定型BodyKRow(Q定型BodyKRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q定型BodyKRow(builder);
            }
        }

        /// <summary>
        /// Q定型BodyK の行
        /// </summary>
        public partial class Q定型BodyKRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal Q定型BodyKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
            public int Seq { get { return this.Get<int>("Seq"); } set { this["Seq"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int DrHojyoID { get { return this.Get<int>("DrHojyoID"); } set { this["DrHojyoID"] = value; } }
            public int CrHojyoID { get { return this.Get<int>("CrHojyoID"); } set { this["CrHojyoID"] = value; } }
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
            public int 借入力ID { get { return this.Get<int>("借入力ID"); } set { this["借入力ID"] = value; } }
            public int 貸入力ID { get { return this.Get<int>("貸入力ID"); } set { this["貸入力ID"] = value; } }
            public int DrHojyoCD { get { return this.Get<int>("DrHojyoCD"); } set { this["DrHojyoCD"] = value; } }
            public int CrHojyoCD { get { return this.Get<int>("CrHojyoCD"); } set { this["CrHojyoCD"] = value; } }
            public int DrToriCD { get { return this.Get<int>("DrToriCD"); } set { this["DrToriCD"] = value; } }
            public string DrToriMasterNM { get { return this.Get<string>("DrToriMasterNM"); } set { this["DrToriMasterNM"] = value; } }
            public int CrToriCD { get { return this.Get<int>("CrToriCD"); } set { this["CrToriCD"] = value; } }
            public string CrToriMasterNM { get { return this.Get<string>("CrToriMasterNM"); } set { this["CrToriMasterNM"] = value; } }
            public bool IsDrItemIDNull() { return this.IsNull("DrItemID"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public bool IsDrHojyoIDNull() { return this.IsNull("DrHojyoID"); }
            public void SetDrHojyoIDNull() { this.SetNull("DrHojyoID"); }
            public bool IsCrHojyoIDNull() { return this.IsNull("CrHojyoID"); }
            public void SetCrHojyoIDNull() { this.SetNull("CrHojyoID"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public bool IsDrInvoiceSegTypeNull() { return this.IsNull("DrInvoiceSegType"); }
            public bool IsCrInvoiceSegTypeNull() { return this.IsNull("CrInvoiceSegType"); }
            public bool Is借取引先名Null() { return this.IsNull("借取引先名"); }
            public bool Is貸取引先名Null() { return this.IsNull("貸取引先名"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public bool Is借入力IDNull() { return this.IsNull("借入力ID"); }
            public bool Is貸入力IDNull() { return this.IsNull("貸入力ID"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public bool IsDrToriCDNull() { return this.IsNull("DrToriCD"); }
            public bool IsCrToriCDNull() { return this.IsNull("CrToriCD"); }

            public Q定型HeadRow Q定型HeadRow {
                get { return ((Q定型HeadRow)(this.GetParentRow(this.Table.ParentRelations["Q定型Head_Q定型BodyK"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Q定型Head_Q定型BodyK"]); }
            }
        }
    }
}
