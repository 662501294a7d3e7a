namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 開始残高・前期残高のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsStartBalance : global::System.Data.DataSet {

        public DsStartBalance() {
            this.DataSetName = "DsStartBalance";
            this.Tables.Add(new KBeforeBalanceKDataTable());
            this.Tables.Add(new KStartBalanceKDataTable());
            this.Tables.Add(new KStartBalanceHojyoKDataTable());
            this.Tables.Add(new usp_GetHojyoStartBalanceDataTable());
            this.Tables.Add(new usp_GetKBeforeBalanceDataTable());
            this.Tables.Add(new usp_GetKStartBalanceDataTable());
        }

        protected DsStartBalance(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public KBeforeBalanceKDataTable KBeforeBalanceK {
            get { return ((KBeforeBalanceKDataTable)(this.Tables["KBeforeBalanceK"])); }
        }

        public KStartBalanceKDataTable KStartBalanceK {
            get { return ((KStartBalanceKDataTable)(this.Tables["KStartBalanceK"])); }
        }

        public KStartBalanceHojyoKDataTable KStartBalanceHojyoK {
            get { return ((KStartBalanceHojyoKDataTable)(this.Tables["KStartBalanceHojyoK"])); }
        }

        public usp_GetHojyoStartBalanceDataTable usp_GetHojyoStartBalance {
            get { return ((usp_GetHojyoStartBalanceDataTable)(this.Tables["usp_GetHojyoStartBalance"])); }
        }

        public usp_GetKBeforeBalanceDataTable usp_GetKBeforeBalance {
            get { return ((usp_GetKBeforeBalanceDataTable)(this.Tables["usp_GetKBeforeBalance"])); }
        }

        public usp_GetKStartBalanceDataTable usp_GetKStartBalance {
            get { return ((usp_GetKStartBalanceDataTable)(this.Tables["usp_GetKStartBalance"])); }
        }

        /// <summary>
        /// KBeforeBalanceK
        /// </summary>
        [global::System.Serializable()]
        public partial class KBeforeBalanceKDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<KBeforeBalanceKRow> {

            public KBeforeBalanceKDataTable() : base("KBeforeBalanceK") {
            }

            protected KBeforeBalanceKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("事業区分ID", typeof(int), false);
                this.Col("ItemID", typeof(int), false);
                this.Col("DrAmount", typeof(decimal));
                this.Col("CrAmount", typeof(decimal));
                this.Key("事業区分ID", "ItemID");
            }


            public KBeforeBalanceKRow NewKBeforeBalanceKRow() {
                return ((KBeforeBalanceKRow)(this.NewRow()));
            }

            public void AddKBeforeBalanceKRow(KBeforeBalanceKRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KBeforeBalanceKRow(builder);
            }
        }

        /// <summary>
        /// KBeforeBalanceK の行
        /// </summary>
        public partial class KBeforeBalanceKRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal KBeforeBalanceKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public decimal DrAmount { get { return this.Get<decimal>("DrAmount"); } set { this["DrAmount"] = value; } }
            public decimal CrAmount { get { return this.Get<decimal>("CrAmount"); } set { this["CrAmount"] = value; } }
        }

        /// <summary>
        /// KStartBalanceK
        /// </summary>
        [global::System.Serializable()]
        public partial class KStartBalanceKDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<KStartBalanceKRow> {

            public KStartBalanceKDataTable() : base("KStartBalanceK") {
            }

            protected KStartBalanceKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("事業区分ID", typeof(int), false);
                this.Col("ItemID", typeof(int), false);
                this.Col("DrAmount", typeof(decimal));
                this.Col("CrAmount", typeof(decimal));
                this.Key("事業区分ID", "ItemID");
            }


            public KStartBalanceKRow NewKStartBalanceKRow() {
                return ((KStartBalanceKRow)(this.NewRow()));
            }

            public void AddKStartBalanceKRow(KStartBalanceKRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KStartBalanceKRow(builder);
            }
        }

        /// <summary>
        /// KStartBalanceK の行
        /// </summary>
        public partial class KStartBalanceKRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal KStartBalanceKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public decimal DrAmount { get { return this.Get<decimal>("DrAmount"); } set { this["DrAmount"] = value; } }
            public decimal CrAmount { get { return this.Get<decimal>("CrAmount"); } set { this["CrAmount"] = value; } }
        }

        /// <summary>
        /// KStartBalanceHojyoK
        /// </summary>
        [global::System.Serializable()]
        public partial class KStartBalanceHojyoKDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<KStartBalanceHojyoKRow> {

            public KStartBalanceHojyoKDataTable() : base("KStartBalanceHojyoK") {
            }

            protected KStartBalanceHojyoKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("事業区分ID", typeof(int), false);
                this.Col("HojyoID", typeof(int), false);
                this.Col("DrAmount", typeof(decimal));
                this.Col("CrAmount", typeof(decimal));
                this.Key("事業区分ID", "HojyoID");
            }


            public KStartBalanceHojyoKRow NewKStartBalanceHojyoKRow() {
                return ((KStartBalanceHojyoKRow)(this.NewRow()));
            }

            public void AddKStartBalanceHojyoKRow(KStartBalanceHojyoKRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KStartBalanceHojyoKRow(builder);
            }
        }

        /// <summary>
        /// KStartBalanceHojyoK の行
        /// </summary>
        public partial class KStartBalanceHojyoKRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal KStartBalanceHojyoKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public decimal DrAmount { get { return this.Get<decimal>("DrAmount"); } set { this["DrAmount"] = value; } }
            public decimal CrAmount { get { return this.Get<decimal>("CrAmount"); } set { this["CrAmount"] = value; } }
        }

        /// <summary>
        /// usp_GetHojyoStartBalance
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_GetHojyoStartBalanceDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_GetHojyoStartBalanceRow> {

            public usp_GetHojyoStartBalanceDataTable() : base("usp_GetHojyoStartBalance") {
            }

            protected usp_GetHojyoStartBalanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public usp_GetHojyoStartBalanceRow Newusp_GetHojyoStartBalanceRow() {
                return ((usp_GetHojyoStartBalanceRow)(this.NewRow()));
            }

            public void Addusp_GetHojyoStartBalanceRow(usp_GetHojyoStartBalanceRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_GetHojyoStartBalanceRow(builder);
            }
        }

        /// <summary>
        /// usp_GetHojyoStartBalance の行
        /// </summary>
        public partial class usp_GetHojyoStartBalanceRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_GetHojyoStartBalanceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// usp_GetKBeforeBalance
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_GetKBeforeBalanceDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_GetKBeforeBalanceRow> {

            public usp_GetKBeforeBalanceDataTable() : base("usp_GetKBeforeBalance") {
            }

            protected usp_GetKBeforeBalanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public usp_GetKBeforeBalanceRow Newusp_GetKBeforeBalanceRow() {
                return ((usp_GetKBeforeBalanceRow)(this.NewRow()));
            }

            public void Addusp_GetKBeforeBalanceRow(usp_GetKBeforeBalanceRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_GetKBeforeBalanceRow(builder);
            }
        }

        /// <summary>
        /// usp_GetKBeforeBalance の行
        /// </summary>
        public partial class usp_GetKBeforeBalanceRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_GetKBeforeBalanceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }

        /// <summary>
        /// usp_GetKStartBalance
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_GetKStartBalanceDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_GetKStartBalanceRow> {

            public usp_GetKStartBalanceDataTable() : base("usp_GetKStartBalance") {
            }

            protected usp_GetKStartBalanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
            }


            public usp_GetKStartBalanceRow Newusp_GetKStartBalanceRow() {
                return ((usp_GetKStartBalanceRow)(this.NewRow()));
            }

            public void Addusp_GetKStartBalanceRow(usp_GetKStartBalanceRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_GetKStartBalanceRow(builder);
            }
        }

        /// <summary>
        /// usp_GetKStartBalance の行
        /// </summary>
        public partial class usp_GetKStartBalanceRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_GetKStartBalanceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

        }
    }
}
