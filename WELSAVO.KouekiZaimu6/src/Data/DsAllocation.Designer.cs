namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 配分のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsAllocation : global::System.Data.DataSet {

        public DsAllocation() {
            this.DataSetName = "DsAllocation";
            this.Tables.Add(new JAllocationManageDataTable());
            this.Tables.Add(new MAllocationHeadDataTable());
            this.Tables.Add(new MAllocationBodyDataTable());
            this.Tables.Add(new MAllocationPttnHeadDataTable());
            this.Tables.Add(new usp_AllocationStateEverySegDataTable());
            this.Tables.Add(new usp_EstimatedAllocationSlipNumDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("MAllocationHead_MAllocationBody", new global::System.Data.DataColumn[] { this.MAllocationHead.Columns["SettingID"] }, new global::System.Data.DataColumn[] { this.MAllocationBody.Columns["SettingID"] }, false));
        }

        protected DsAllocation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public JAllocationManageDataTable JAllocationManage {
            get { return ((JAllocationManageDataTable)(this.Tables["JAllocationManage"])); }
        }

        public MAllocationHeadDataTable MAllocationHead {
            get { return ((MAllocationHeadDataTable)(this.Tables["MAllocationHead"])); }
        }

        public MAllocationBodyDataTable MAllocationBody {
            get { return ((MAllocationBodyDataTable)(this.Tables["MAllocationBody"])); }
        }

        public MAllocationPttnHeadDataTable MAllocationPttnHead {
            get { return ((MAllocationPttnHeadDataTable)(this.Tables["MAllocationPttnHead"])); }
        }

        public usp_AllocationStateEverySegDataTable usp_AllocationStateEverySeg {
            get { return ((usp_AllocationStateEverySegDataTable)(this.Tables["usp_AllocationStateEverySeg"])); }
        }

        public usp_EstimatedAllocationSlipNumDataTable usp_EstimatedAllocationSlipNum {
            get { return ((usp_EstimatedAllocationSlipNumDataTable)(this.Tables["usp_EstimatedAllocationSlipNum"])); }
        }

        /// <summary>
        /// JAllocationManage
        /// </summary>
        [global::System.Serializable()]
        public partial class JAllocationManageDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<JAllocationManageRow> {

            public JAllocationManageDataTable() : base("JAllocationManage") {
            }

            protected JAllocationManageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("CalcID", typeof(int), false);
                this.Col("SegID", typeof(int), false);
                this.Col("ins_date", typeof(global::System.DateTime));
                this.Key("CalcID", "SegID");
            }


            public JAllocationManageRow NewJAllocationManageRow() {
                return ((JAllocationManageRow)(this.NewRow()));
            }

            public void AddJAllocationManageRow(JAllocationManageRow row) {
                this.Rows.Add(row);
            }

            public JAllocationManageRow AddJAllocationManageRow(int CalcID, int SegID, global::System.DateTime ins_date) {
                JAllocationManageRow rowJAllocationManageRow = ((JAllocationManageRow)(this.NewRow()));
                rowJAllocationManageRow["CalcID"] = CalcID;
                rowJAllocationManageRow["SegID"] = SegID;
                rowJAllocationManageRow["ins_date"] = ins_date;
                this.Rows.Add(rowJAllocationManageRow);
                return rowJAllocationManageRow;
            }

            public JAllocationManageRow FindByCalcIDSegID(int CalcID, int SegID) {
                return this.FindRow(CalcID, SegID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JAllocationManageRow(builder);
            }
        }

        /// <summary>
        /// JAllocationManage の行
        /// </summary>
        public partial class JAllocationManageRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal JAllocationManageRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int CalcID { get { return this.Get<int>("CalcID"); } set { this["CalcID"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public global::System.DateTime ins_date { get { return this.Get<global::System.DateTime>("ins_date"); } set { this["ins_date"] = value; } }
        }

        /// <summary>
        /// MAllocationHead
        /// </summary>
        [global::System.Serializable()]
        public partial class MAllocationHeadDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<MAllocationHeadRow> {

            public MAllocationHeadDataTable() : base("MAllocationHead") {
            }

            protected MAllocationHeadDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("SettingID", typeof(int), false);
                this.Col("SegID", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("KamokuName", typeof(string));
                this.Col("HojyoID", typeof(int));
                this.Col("HojyoCD", typeof(int));
                this.Col("HojyoName", typeof(string));
                this.Key("SettingID");
            }


            public MAllocationHeadRow NewMAllocationHeadRow() {
                return ((MAllocationHeadRow)(this.NewRow()));
            }

            public void AddMAllocationHeadRow(MAllocationHeadRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MAllocationHeadRow(builder);
            }
        }

        /// <summary>
        /// MAllocationHead の行
        /// </summary>
        public partial class MAllocationHeadRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal MAllocationHeadRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int SettingID { get { return this.Get<int>("SettingID"); } set { this["SettingID"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string KamokuName { get { return this.Get<string>("KamokuName"); } set { this["KamokuName"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public int HojyoCD { get { return this.Get<int>("HojyoCD"); } set { this["HojyoCD"] = value; } }
            public string HojyoName { get { return this.Get<string>("HojyoName"); } set { this["HojyoName"] = value; } }

            public MAllocationBodyRow[] GetMAllocationBodyRows() {
                return this.Children<MAllocationBodyRow>("MAllocationHead_MAllocationBody");
            }
        }

        /// <summary>
        /// MAllocationBody
        /// </summary>
        [global::System.Serializable()]
        public partial class MAllocationBodyDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<MAllocationBodyRow> {

            public MAllocationBodyDataTable() : base("MAllocationBody") {
            }

            protected MAllocationBodyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("SettingID", typeof(int));
                this.Col("AllocationSegID", typeof(int));
                this.Col("AllocationItemID", typeof(int));
                this.Col("InputID", typeof(int));
                this.Col("AllocationKamokuName", typeof(string));
                this.Col("AllocationHojyoID", typeof(int));
                this.Col("HojyoCD", typeof(int));
                this.Col("AllocationHojyoName", typeof(string));
                this.Col("Allocation", typeof(decimal));
                this.Col("RoundUp", typeof(bool));
            }


            public MAllocationBodyRow NewMAllocationBodyRow() {
                return ((MAllocationBodyRow)(this.NewRow()));
            }

            public void AddMAllocationBodyRow(MAllocationBodyRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MAllocationBodyRow(builder);
            }
        }

        /// <summary>
        /// MAllocationBody の行
        /// </summary>
        public partial class MAllocationBodyRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal MAllocationBodyRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int SettingID { get { return this.Get<int>("SettingID"); } set { this["SettingID"] = value; } }
            public int AllocationSegID { get { return this.Get<int>("AllocationSegID"); } set { this["AllocationSegID"] = value; } }
            public int AllocationItemID { get { return this.Get<int>("AllocationItemID"); } set { this["AllocationItemID"] = value; } }
            public int InputID { get { return this.Get<int>("InputID"); } set { this["InputID"] = value; } }
            public int AllocationHojyoID { get { return this.Get<int>("AllocationHojyoID"); } set { this["AllocationHojyoID"] = value; } }
            public int HojyoCD { get { return this.Get<int>("HojyoCD"); } set { this["HojyoCD"] = value; } }
            public decimal Allocation { get { return this.Get<decimal>("Allocation"); } set { this["Allocation"] = value; } }
            public bool RoundUp { get { return this.Get<bool>("RoundUp"); } set { this["RoundUp"] = value; } }
            public bool IsAllocationHojyoIDNull() { return this.IsNull("AllocationHojyoID"); }

            public MAllocationHeadRow MAllocationHeadRow {
                get { return ((MAllocationHeadRow)(this.GetParentRow(this.Table.ParentRelations["MAllocationHead_MAllocationBody"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["MAllocationHead_MAllocationBody"]); }
            }
        }

        /// <summary>
        /// MAllocationPttnHead
        /// </summary>
        [global::System.Serializable()]
        public partial class MAllocationPttnHeadDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<MAllocationPttnHeadRow> {

            public MAllocationPttnHeadDataTable() : base("MAllocationPttnHead") {
            }

            protected MAllocationPttnHeadDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ID", typeof(int), false);
                this.Col("PttnName", typeof(string));
                this.Key("ID");
            }


            public MAllocationPttnHeadRow NewMAllocationPttnHeadRow() {
                return ((MAllocationPttnHeadRow)(this.NewRow()));
            }

            public void AddMAllocationPttnHeadRow(MAllocationPttnHeadRow row) {
                this.Rows.Add(row);
            }

            public MAllocationPttnHeadRow FindByID(int ID) {
                return this.FindRow(ID);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MAllocationPttnHeadRow(builder);
            }
        }

        /// <summary>
        /// MAllocationPttnHead の行
        /// </summary>
        public partial class MAllocationPttnHeadRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal MAllocationPttnHeadRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return this.Get<int>("ID"); } set { this["ID"] = value; } }
        }

        /// <summary>
        /// usp_AllocationStateEverySeg
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_AllocationStateEverySegDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_AllocationStateEverySegRow> {

            public usp_AllocationStateEverySegDataTable() : base("usp_AllocationStateEverySeg") {
            }

            protected usp_AllocationStateEverySegDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("CalcID", typeof(int));
                this.Col("Month", typeof(string));
                this.Col("StartDate", typeof(global::System.DateTime));
                this.Col("EndDate", typeof(global::System.DateTime));
                this.Col("SegID", typeof(int));
                this.Col("AllocationState", typeof(int));
            }


            public usp_AllocationStateEverySegRow Newusp_AllocationStateEverySegRow() {
                return ((usp_AllocationStateEverySegRow)(this.NewRow()));
            }

            public void Addusp_AllocationStateEverySegRow(usp_AllocationStateEverySegRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_AllocationStateEverySegRow(builder);
            }
        }

        /// <summary>
        /// usp_AllocationStateEverySeg の行
        /// </summary>
        public partial class usp_AllocationStateEverySegRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_AllocationStateEverySegRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public int AllocationState { get { return this.Get<int>("AllocationState"); } set { this["AllocationState"] = value; } }
        }

        /// <summary>
        /// usp_EstimatedAllocationSlipNum
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_EstimatedAllocationSlipNumDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_EstimatedAllocationSlipNumRow> {

            public usp_EstimatedAllocationSlipNumDataTable() : base("usp_EstimatedAllocationSlipNum") {
            }

            protected usp_EstimatedAllocationSlipNumDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("CalcID", typeof(int));
                this.Col("SegID", typeof(int));
                this.Col("SlipCnt", typeof(int));
            }


            public usp_EstimatedAllocationSlipNumRow Newusp_EstimatedAllocationSlipNumRow() {
                return ((usp_EstimatedAllocationSlipNumRow)(this.NewRow()));
            }

            public void Addusp_EstimatedAllocationSlipNumRow(usp_EstimatedAllocationSlipNumRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_EstimatedAllocationSlipNumRow(builder);
            }
        }

        /// <summary>
        /// usp_EstimatedAllocationSlipNum の行
        /// </summary>
        public partial class usp_EstimatedAllocationSlipNumRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_EstimatedAllocationSlipNumRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int CalcID { get { return this.Get<int>("CalcID"); } set { this["CalcID"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public int SlipCnt { get { return this.Get<int>("SlipCnt"); } set { this["SlipCnt"] = value; } }
        }
    }
}
