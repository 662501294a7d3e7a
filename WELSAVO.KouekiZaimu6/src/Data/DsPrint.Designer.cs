namespace WELSAVO.KouekiZaimu6.Data {

    /// <summary>
    /// 帳票のデータセット
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsPrint : global::System.Data.DataSet {

        public DsPrint() {
            this.DataSetName = "DsPrint";
            this.Tables.Add(new FuzokuMeisaiDetailsDataDataTable());
            this.Tables.Add(new usp_BudgetBreakdownDataTable());
            this.Tables.Add(new usp_BudgetBreakdownBaseDataDetailDataTable());
            this.Tables.Add(new usp_BudgetPrintDataTable());
            this.Tables.Add(new usp_DaylyHojyoReportDataTable());
            this.Tables.Add(new usp_DaylyReportDataTable());
            this.Tables.Add(new usp_MonthlyBSDataTable());
            this.Tables.Add(new usp_MonthlyCFDataTable());
            this.Tables.Add(new usp_MonthlyHojyoDataTable());
            this.Tables.Add(new usp_MotoChoDataTable());
            this.Tables.Add(new usp_MotoChoBudgetDataTable());
            this.Tables.Add(new usp_MotoChoHojyoBudgetDataTable());
            this.Tables.Add(new usp_MotoChoItemTaxDataTable());
            this.Tables.Add(new usp_MotoChoTaxDataTable());
            this.Tables.Add(new usp_SettlementBSDataTable());
            this.Tables.Add(new usp_SettlementBreakdownDataTable());
            this.Tables.Add(new usp_SettlementBreakdownBaseDataDetailDataTable());
            this.Tables.Add(new usp_SlipReportDataTable());
            this.Tables.Add(new usp_TaxDiffListDataTable());
            this.Tables.Add(new usp_TaxSummaryReportDataTable());
            this.Tables.Add(new usp_TotalBalanceSheetDataTable());
            this.Tables.Add(new usp_TotalBalanceSheetRalvilorDataTable());
        }

        protected DsPrint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        public FuzokuMeisaiDetailsDataDataTable FuzokuMeisaiDetailsData {
            get { return ((FuzokuMeisaiDetailsDataDataTable)(this.Tables["FuzokuMeisaiDetailsData"])); }
        }

        public usp_BudgetBreakdownDataTable usp_BudgetBreakdown {
            get { return ((usp_BudgetBreakdownDataTable)(this.Tables["usp_BudgetBreakdown"])); }
        }

        public usp_BudgetBreakdownBaseDataDetailDataTable usp_BudgetBreakdownBaseDataDetail {
            get { return ((usp_BudgetBreakdownBaseDataDetailDataTable)(this.Tables["usp_BudgetBreakdownBaseDataDetail"])); }
        }

        public usp_BudgetPrintDataTable usp_BudgetPrint {
            get { return ((usp_BudgetPrintDataTable)(this.Tables["usp_BudgetPrint"])); }
        }

        public usp_DaylyHojyoReportDataTable usp_DaylyHojyoReport {
            get { return ((usp_DaylyHojyoReportDataTable)(this.Tables["usp_DaylyHojyoReport"])); }
        }

        public usp_DaylyReportDataTable usp_DaylyReport {
            get { return ((usp_DaylyReportDataTable)(this.Tables["usp_DaylyReport"])); }
        }

        public usp_MonthlyBSDataTable usp_MonthlyBS {
            get { return ((usp_MonthlyBSDataTable)(this.Tables["usp_MonthlyBS"])); }
        }

        public usp_MonthlyCFDataTable usp_MonthlyCF {
            get { return ((usp_MonthlyCFDataTable)(this.Tables["usp_MonthlyCF"])); }
        }

        public usp_MonthlyHojyoDataTable usp_MonthlyHojyo {
            get { return ((usp_MonthlyHojyoDataTable)(this.Tables["usp_MonthlyHojyo"])); }
        }

        public usp_MotoChoDataTable usp_MotoCho {
            get { return ((usp_MotoChoDataTable)(this.Tables["usp_MotoCho"])); }
        }

        public usp_MotoChoBudgetDataTable usp_MotoChoBudget {
            get { return ((usp_MotoChoBudgetDataTable)(this.Tables["usp_MotoChoBudget"])); }
        }

        public usp_MotoChoHojyoBudgetDataTable usp_MotoChoHojyoBudget {
            get { return ((usp_MotoChoHojyoBudgetDataTable)(this.Tables["usp_MotoChoHojyoBudget"])); }
        }

        public usp_MotoChoItemTaxDataTable usp_MotoChoItemTax {
            get { return ((usp_MotoChoItemTaxDataTable)(this.Tables["usp_MotoChoItemTax"])); }
        }

        public usp_MotoChoTaxDataTable usp_MotoChoTax {
            get { return ((usp_MotoChoTaxDataTable)(this.Tables["usp_MotoChoTax"])); }
        }

        public usp_SettlementBSDataTable usp_SettlementBS {
            get { return ((usp_SettlementBSDataTable)(this.Tables["usp_SettlementBS"])); }
        }

        public usp_SettlementBreakdownDataTable usp_SettlementBreakdown {
            get { return ((usp_SettlementBreakdownDataTable)(this.Tables["usp_SettlementBreakdown"])); }
        }

        public usp_SettlementBreakdownBaseDataDetailDataTable usp_SettlementBreakdownBaseDataDetail {
            get { return ((usp_SettlementBreakdownBaseDataDetailDataTable)(this.Tables["usp_SettlementBreakdownBaseDataDetail"])); }
        }

        public usp_SlipReportDataTable usp_SlipReport {
            get { return ((usp_SlipReportDataTable)(this.Tables["usp_SlipReport"])); }
        }

        public usp_TaxDiffListDataTable usp_TaxDiffList {
            get { return ((usp_TaxDiffListDataTable)(this.Tables["usp_TaxDiffList"])); }
        }

        public usp_TaxSummaryReportDataTable usp_TaxSummaryReport {
            get { return ((usp_TaxSummaryReportDataTable)(this.Tables["usp_TaxSummaryReport"])); }
        }

        public usp_TotalBalanceSheetDataTable usp_TotalBalanceSheet {
            get { return ((usp_TotalBalanceSheetDataTable)(this.Tables["usp_TotalBalanceSheet"])); }
        }

        public usp_TotalBalanceSheetRalvilorDataTable usp_TotalBalanceSheetRalvilor {
            get { return ((usp_TotalBalanceSheetRalvilorDataTable)(this.Tables["usp_TotalBalanceSheetRalvilor"])); }
        }

        /// <summary>
        /// FuzokuMeisaiDetailsData
        /// </summary>
        [global::System.Serializable()]
        public partial class FuzokuMeisaiDetailsDataDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<FuzokuMeisaiDetailsDataRow> {

            public FuzokuMeisaiDetailsDataDataTable() : base("FuzokuMeisaiDetailsData") {
            }

            protected FuzokuMeisaiDetailsDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("科目ID", typeof(string));
                this.Col("名称", typeof(string));
                this.Col("StartBalance", typeof(decimal));
                this.Col("Increment", typeof(decimal));
                this.Col("Decrease", typeof(decimal));
                this.Col("Expect", typeof(int));
            }


            public FuzokuMeisaiDetailsDataRow NewFuzokuMeisaiDetailsDataRow() {
                return ((FuzokuMeisaiDetailsDataRow)(this.NewRow()));
            }

            public void AddFuzokuMeisaiDetailsDataRow(FuzokuMeisaiDetailsDataRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FuzokuMeisaiDetailsDataRow(builder);
            }
        }

        /// <summary>
        /// FuzokuMeisaiDetailsData の行
        /// </summary>
        public partial class FuzokuMeisaiDetailsDataRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal FuzokuMeisaiDetailsDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public string 名称 { get { return this.Get<string>("名称"); } set { this["名称"] = value; } }
            public decimal StartBalance { get { return this.Get<decimal>("StartBalance"); } set { this["StartBalance"] = value; } }
            public decimal Increment { get { return this.Get<decimal>("Increment"); } set { this["Increment"] = value; } }
            public decimal Decrease { get { return this.Get<decimal>("Decrease"); } set { this["Decrease"] = value; } }
        }

        /// <summary>
        /// usp_BudgetBreakdown
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_BudgetBreakdownDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_BudgetBreakdownRow> {

            public usp_BudgetBreakdownDataTable() : base("usp_BudgetBreakdown") {
            }

            protected usp_BudgetBreakdownDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("罫線", typeof(string));
                this.Col("金額Null", typeof(int));
                this.Col("AmountInside", typeof(decimal));
                this.Col("AmountTotal", typeof(decimal));
                this.Col("KamokuName0", typeof(string));
                this.Col("KamokuName1", typeof(string));
                this.Col("KamokuName2", typeof(string));
                this.Col("KamokuName3", typeof(string));
                this.Col("KamokuName4", typeof(string));
                this.Col("KamokuName5", typeof(string));
                this.Col("KamokuName6", typeof(string));
                this.Col("KamokuName7", typeof(string));
                this.Col("KamokuName8", typeof(string));
                this.Col("KamokuName9", typeof(string));
                this.Col("KamokuName10", typeof(string));
                this.Col("KakoS", typeof(string));
                this.Col("KakoE", typeof(string));
                this.Col("改頁", typeof(bool));
            }


            public usp_BudgetBreakdownRow Newusp_BudgetBreakdownRow() {
                return ((usp_BudgetBreakdownRow)(this.NewRow()));
            }

            public void Addusp_BudgetBreakdownRow(usp_BudgetBreakdownRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_BudgetBreakdownRow(builder);
            }
        }

        /// <summary>
        /// usp_BudgetBreakdown の行
        /// </summary>
        public partial class usp_BudgetBreakdownRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_BudgetBreakdownRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public int 金額Null { get { return this.Get<int>("金額Null"); } set { this["金額Null"] = value; } }
            public decimal AmountInside { get { return this.Get<decimal>("AmountInside"); } set { this["AmountInside"] = value; } }
            public decimal AmountTotal { get { return this.Get<decimal>("AmountTotal"); } set { this["AmountTotal"] = value; } }
            public string KamokuName1 { get { return this.Get<string>("KamokuName1"); } set { this["KamokuName1"] = value; } }
            public string KamokuName2 { get { return this.Get<string>("KamokuName2"); } set { this["KamokuName2"] = value; } }
            public string KamokuName3 { get { return this.Get<string>("KamokuName3"); } set { this["KamokuName3"] = value; } }
            public string KamokuName4 { get { return this.Get<string>("KamokuName4"); } set { this["KamokuName4"] = value; } }
            public string KamokuName5 { get { return this.Get<string>("KamokuName5"); } set { this["KamokuName5"] = value; } }
            public string KamokuName6 { get { return this.Get<string>("KamokuName6"); } set { this["KamokuName6"] = value; } }
            public string KamokuName7 { get { return this.Get<string>("KamokuName7"); } set { this["KamokuName7"] = value; } }
            public string KamokuName8 { get { return this.Get<string>("KamokuName8"); } set { this["KamokuName8"] = value; } }
            public string KamokuName9 { get { return this.Get<string>("KamokuName9"); } set { this["KamokuName9"] = value; } }
            public string KamokuName10 { get { return this.Get<string>("KamokuName10"); } set { this["KamokuName10"] = value; } }
            public string KakoS { get { return this.Get<string>("KakoS"); } set { this["KakoS"] = value; } }
            public string KakoE { get { return this.Get<string>("KakoE"); } set { this["KakoE"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool IsAmountInsideNull() { return this.IsNull("AmountInside"); }
            public bool IsAmountTotalNull() { return this.IsNull("AmountTotal"); }
            public bool IsKamokuName1Null() { return this.IsNull("KamokuName1"); }
            public bool IsKamokuName2Null() { return this.IsNull("KamokuName2"); }
            public bool IsKamokuName3Null() { return this.IsNull("KamokuName3"); }
            public bool IsKamokuName4Null() { return this.IsNull("KamokuName4"); }
            public bool IsKamokuName5Null() { return this.IsNull("KamokuName5"); }
            public bool IsKamokuName6Null() { return this.IsNull("KamokuName6"); }
            public bool IsKamokuName7Null() { return this.IsNull("KamokuName7"); }
            public bool IsKamokuName8Null() { return this.IsNull("KamokuName8"); }
            public bool IsKamokuName9Null() { return this.IsNull("KamokuName9"); }
            public bool IsKamokuName10Null() { return this.IsNull("KamokuName10"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
        }

        /// <summary>
        /// usp_BudgetBreakdownBaseDataDetail
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_BudgetBreakdownBaseDataDetailDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_BudgetBreakdownBaseDataDetailRow> {

            public usp_BudgetBreakdownBaseDataDetailDataTable() : base("usp_BudgetBreakdownBaseDataDetail") {
            }

            protected usp_BudgetBreakdownBaseDataDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(int));
                this.Col("SegID", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("KamokuID", typeof(string));
                this.Col("Insider", typeof(bool));
                this.Col("Amount", typeof(decimal));
            }


            public usp_BudgetBreakdownBaseDataDetailRow Newusp_BudgetBreakdownBaseDataDetailRow() {
                return ((usp_BudgetBreakdownBaseDataDetailRow)(this.NewRow()));
            }

            public void Addusp_BudgetBreakdownBaseDataDetailRow(usp_BudgetBreakdownBaseDataDetailRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_BudgetBreakdownBaseDataDetailRow(builder);
            }
        }

        /// <summary>
        /// usp_BudgetBreakdownBaseDataDetail の行
        /// </summary>
        public partial class usp_BudgetBreakdownBaseDataDetailRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_BudgetBreakdownBaseDataDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int id { get { return this.Get<int>("id"); } set { this["id"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string KamokuID { get { return this.Get<string>("KamokuID"); } set { this["KamokuID"] = value; } }
            public bool Insider { get { return this.Get<bool>("Insider"); } set { this["Insider"] = value; } }
            public decimal Amount { get { return this.Get<decimal>("Amount"); } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return this.IsNull("Amount"); }
        }

        /// <summary>
        /// usp_BudgetPrint
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_BudgetPrintDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_BudgetPrintRow> {

            public usp_BudgetPrintDataTable() : base("usp_BudgetPrint") {
            }

            protected usp_BudgetPrintDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("科目名", typeof(string));
                this.Col("大中小細", typeof(byte));
                this.Col("KakoS", typeof(string));
                this.Col("KakoE", typeof(string));
                this.Col("罫線", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("備考1", typeof(string));
                this.Col("備考2", typeof(string));
                this.Col("改頁", typeof(bool));
                this.Col("科目名1", typeof(string));
                this.Col("科目名2", typeof(string));
                this.Col("科目名3", typeof(string));
                this.Col("科目名4", typeof(string));
                this.Col("科目名5", typeof(string));
                this.Col("科目名6", typeof(string));
                this.Col("科目名7", typeof(string));
                this.Col("科目名8", typeof(string));
                this.Col("科目名9", typeof(string));
                this.Col("科目名10", typeof(string));
                this.Col("AddNo", typeof(int));
                this.Col("Sort", typeof(int));
                this.Col("Sort1", typeof(int));
                this.Col("Sort2", typeof(int));
                this.Col("Sort3", typeof(int));
                this.Col("Sort4", typeof(int));
                this.Col("Sort5", typeof(int));
                this.Col("Sort6", typeof(int));
            }


            public usp_BudgetPrintRow Newusp_BudgetPrintRow() {
                return ((usp_BudgetPrintRow)(this.NewRow()));
            }

            public void Addusp_BudgetPrintRow(usp_BudgetPrintRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_BudgetPrintRow(builder);
            }
        }

        /// <summary>
        /// usp_BudgetPrint の行
        /// </summary>
        public partial class usp_BudgetPrintRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_BudgetPrintRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public string KakoS { get { return this.Get<string>("KakoS"); } set { this["KakoS"] = value; } }
            public string KakoE { get { return this.Get<string>("KakoE"); } set { this["KakoE"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public string 備考1 { get { return this.Get<string>("備考1"); } set { this["備考1"] = value; } }
            public string 備考2 { get { return this.Get<string>("備考2"); } set { this["備考2"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public string 科目名1 { get { return this.Get<string>("科目名1"); } set { this["科目名1"] = value; } }
            public string 科目名2 { get { return this.Get<string>("科目名2"); } set { this["科目名2"] = value; } }
            public string 科目名3 { get { return this.Get<string>("科目名3"); } set { this["科目名3"] = value; } }
            public string 科目名4 { get { return this.Get<string>("科目名4"); } set { this["科目名4"] = value; } }
            public string 科目名5 { get { return this.Get<string>("科目名5"); } set { this["科目名5"] = value; } }
            public string 科目名6 { get { return this.Get<string>("科目名6"); } set { this["科目名6"] = value; } }
            public string 科目名7 { get { return this.Get<string>("科目名7"); } set { this["科目名7"] = value; } }
            public string 科目名8 { get { return this.Get<string>("科目名8"); } set { this["科目名8"] = value; } }
            public string 科目名9 { get { return this.Get<string>("科目名9"); } set { this["科目名9"] = value; } }
            public string 科目名10 { get { return this.Get<string>("科目名10"); } set { this["科目名10"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is科目名Null() { return this.IsNull("科目名"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public bool Is科目名1Null() { return this.IsNull("科目名1"); }
            public bool Is科目名2Null() { return this.IsNull("科目名2"); }
            public bool Is科目名3Null() { return this.IsNull("科目名3"); }
            public bool Is科目名4Null() { return this.IsNull("科目名4"); }
            public bool Is科目名5Null() { return this.IsNull("科目名5"); }
            public bool Is科目名6Null() { return this.IsNull("科目名6"); }
            public bool Is科目名7Null() { return this.IsNull("科目名7"); }
            public bool Is科目名8Null() { return this.IsNull("科目名8"); }
            public bool Is科目名9Null() { return this.IsNull("科目名9"); }
            public bool Is科目名10Null() { return this.IsNull("科目名10"); }
        }

        /// <summary>
        /// usp_DaylyHojyoReport
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_DaylyHojyoReportDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_DaylyHojyoReportRow> {

            public usp_DaylyHojyoReportDataTable() : base("usp_DaylyHojyoReport") {
            }

            protected usp_DaylyHojyoReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("HojyoID", typeof(int));
                this.Col("HojyoName", typeof(string));
                this.Col("ItemName", typeof(string));
                this.Col("ItemCD", typeof(string));
                this.Col("HojyoCD", typeof(int));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
            }


            public usp_DaylyHojyoReportRow Newusp_DaylyHojyoReportRow() {
                return ((usp_DaylyHojyoReportRow)(this.NewRow()));
            }

            public void Addusp_DaylyHojyoReportRow(usp_DaylyHojyoReportRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_DaylyHojyoReportRow(builder);
            }
        }

        /// <summary>
        /// usp_DaylyHojyoReport の行
        /// </summary>
        public partial class usp_DaylyHojyoReportRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_DaylyHojyoReportRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public string HojyoName { get { return this.Get<string>("HojyoName"); } set { this["HojyoName"] = value; } }
            public string ItemName { get { return this.Get<string>("ItemName"); } set { this["ItemName"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
        }

        /// <summary>
        /// usp_DaylyReport
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_DaylyReportDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_DaylyReportRow> {

            public usp_DaylyReportDataTable() : base("usp_DaylyReport") {
            }

            protected usp_DaylyReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("KamokuName", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
                this.Col("Money5", typeof(decimal));
                this.Col("Money6", typeof(decimal));
                this.Col("Money7", typeof(decimal));
                this.Col("Money8", typeof(decimal));
                this.Col("Money9", typeof(decimal));
                this.Col("Money10", typeof(decimal));
                this.Col("Money11", typeof(decimal));
                this.Col("Money12", typeof(decimal));
            }


            public usp_DaylyReportRow Newusp_DaylyReportRow() {
                return ((usp_DaylyReportRow)(this.NewRow()));
            }

            public void Addusp_DaylyReportRow(usp_DaylyReportRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_DaylyReportRow(builder);
            }
        }

        /// <summary>
        /// usp_DaylyReport の行
        /// </summary>
        public partial class usp_DaylyReportRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_DaylyReportRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string KamokuName { get { return this.Get<string>("KamokuName"); } set { this["KamokuName"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public decimal Money5 { get { return this.Get<decimal>("Money5"); } set { this["Money5"] = value; } }
            public decimal Money6 { get { return this.Get<decimal>("Money6"); } set { this["Money6"] = value; } }
            public decimal Money7 { get { return this.Get<decimal>("Money7"); } set { this["Money7"] = value; } }
            public decimal Money8 { get { return this.Get<decimal>("Money8"); } set { this["Money8"] = value; } }
            public decimal Money9 { get { return this.Get<decimal>("Money9"); } set { this["Money9"] = value; } }
            public decimal Money10 { get { return this.Get<decimal>("Money10"); } set { this["Money10"] = value; } }
            public decimal Money11 { get { return this.Get<decimal>("Money11"); } set { this["Money11"] = value; } }
            public decimal Money12 { get { return this.Get<decimal>("Money12"); } set { this["Money12"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool IsMoney5Null() { return this.IsNull("Money5"); }
            public bool IsMoney6Null() { return this.IsNull("Money6"); }
            public bool IsMoney9Null() { return this.IsNull("Money9"); }
            public bool IsMoney10Null() { return this.IsNull("Money10"); }
            public bool IsMoney11Null() { return this.IsNull("Money11"); }
            public bool IsMoney12Null() { return this.IsNull("Money12"); }
        }

        /// <summary>
        /// usp_MonthlyBS
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MonthlyBSDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MonthlyBSRow> {

            public usp_MonthlyBSDataTable() : base("usp_MonthlyBS") {
            }

            protected usp_MonthlyBSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("科目ID", typeof(string));
                this.Col("科目性質ID", typeof(byte));
                this.Col("科目名", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
                this.Col("改頁", typeof(bool));
            }


            public usp_MonthlyBSRow Newusp_MonthlyBSRow() {
                return ((usp_MonthlyBSRow)(this.NewRow()));
            }

            public void Addusp_MonthlyBSRow(usp_MonthlyBSRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MonthlyBSRow(builder);
            }
        }

        /// <summary>
        /// usp_MonthlyBS の行
        /// </summary>
        public partial class usp_MonthlyBSRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MonthlyBSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is科目IDNull() { return this.IsNull("科目ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
        }

        /// <summary>
        /// usp_MonthlyCF
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MonthlyCFDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MonthlyCFRow> {

            public usp_MonthlyCFDataTable() : base("usp_MonthlyCF") {
            }

            protected usp_MonthlyCFDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Sort", typeof(int));
                this.Col("Group1", typeof(string));
                this.Col("ItemID", typeof(int));
                this.Col("科目ID", typeof(string));
                this.Col("科目性質ID", typeof(byte));
                this.Col("金額置換", typeof(bool));
                this.Col("金額置換_科目ID", typeof(string));
                this.Col("KakoS", typeof(string));
                this.Col("KakoE", typeof(string));
                this.Col("罫線", typeof(string));
                this.Col("改頁", typeof(bool));
                this.Col("科目名", typeof(string));
                this.Col("科目名1", typeof(string));
                this.Col("科目名2", typeof(string));
                this.Col("科目名3", typeof(string));
                this.Col("科目名4", typeof(string));
                this.Col("科目名5", typeof(string));
                this.Col("科目名6", typeof(string));
                this.Col("科目名7", typeof(string));
                this.Col("科目名8", typeof(string));
                this.Col("科目名9", typeof(string));
                this.Col("科目名10", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
                this.Col("m1", typeof(decimal));
                this.Col("m2", typeof(decimal));
                this.Col("m3", typeof(decimal));
                this.Col("m4", typeof(decimal));
                this.Col("m5", typeof(decimal));
                this.Col("m6", typeof(decimal));
                this.Col("m7", typeof(decimal));
                this.Col("m8", typeof(decimal));
                this.Col("m9", typeof(decimal));
                this.Col("m10", typeof(decimal));
                this.Col("m11", typeof(decimal));
                this.Col("m12", typeof(decimal));
                this.Col("m13", typeof(decimal));
                this.Col("Ritu", typeof(decimal));
                this.Col("備考1", typeof(string));
                this.Col("備考2", typeof(string));
                this.Col("DspMoney1", typeof(string));
                this.Col("DspMoney2", typeof(string));
                this.Col("DspMoney3", typeof(string));
                this.Col("DspMoney4", typeof(string));
                this.Col("DspRitu", typeof(string));
            }


            public usp_MonthlyCFRow Newusp_MonthlyCFRow() {
                return ((usp_MonthlyCFRow)(this.NewRow()));
            }

            public void Addusp_MonthlyCFRow(usp_MonthlyCFRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MonthlyCFRow(builder);
            }
        }

        /// <summary>
        /// usp_MonthlyCF の行
        /// </summary>
        public partial class usp_MonthlyCFRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MonthlyCFRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public string Group1 { get { return this.Get<string>("Group1"); } set { this["Group1"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public bool 金額置換 { get { return this.Get<bool>("金額置換"); } set { this["金額置換"] = value; } }
            public string 金額置換_科目ID { get { return this.Get<string>("金額置換_科目ID"); } set { this["金額置換_科目ID"] = value; } }
            public string KakoS { get { return this.Get<string>("KakoS"); } set { this["KakoS"] = value; } }
            public string KakoE { get { return this.Get<string>("KakoE"); } set { this["KakoE"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public string 科目名1 { get { return this.Get<string>("科目名1"); } set { this["科目名1"] = value; } }
            public string 科目名2 { get { return this.Get<string>("科目名2"); } set { this["科目名2"] = value; } }
            public string 科目名3 { get { return this.Get<string>("科目名3"); } set { this["科目名3"] = value; } }
            public string 科目名4 { get { return this.Get<string>("科目名4"); } set { this["科目名4"] = value; } }
            public string 科目名5 { get { return this.Get<string>("科目名5"); } set { this["科目名5"] = value; } }
            public string 科目名6 { get { return this.Get<string>("科目名6"); } set { this["科目名6"] = value; } }
            public string 科目名7 { get { return this.Get<string>("科目名7"); } set { this["科目名7"] = value; } }
            public string 科目名8 { get { return this.Get<string>("科目名8"); } set { this["科目名8"] = value; } }
            public string 科目名9 { get { return this.Get<string>("科目名9"); } set { this["科目名9"] = value; } }
            public string 科目名10 { get { return this.Get<string>("科目名10"); } set { this["科目名10"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public decimal m1 { get { return this.Get<decimal>("m1"); } set { this["m1"] = value; } }
            public decimal m3 { get { return this.Get<decimal>("m3"); } set { this["m3"] = value; } }
            public decimal m12 { get { return this.Get<decimal>("m12"); } set { this["m12"] = value; } }
            public decimal m13 { get { return this.Get<decimal>("m13"); } set { this["m13"] = value; } }
            public decimal Ritu { get { return this.Get<decimal>("Ritu"); } set { this["Ritu"] = value; } }
            public string 備考1 { get { return this.Get<string>("備考1"); } set { this["備考1"] = value; } }
            public string 備考2 { get { return this.Get<string>("備考2"); } set { this["備考2"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is科目IDNull() { return this.IsNull("科目ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public bool Is金額置換Null() { return this.IsNull("金額置換"); }
            public bool Is金額置換_科目IDNull() { return this.IsNull("金額置換_科目ID"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public bool Is科目名1Null() { return this.IsNull("科目名1"); }
            public bool Is科目名2Null() { return this.IsNull("科目名2"); }
            public bool Is科目名3Null() { return this.IsNull("科目名3"); }
            public bool Is科目名4Null() { return this.IsNull("科目名4"); }
            public bool Is科目名5Null() { return this.IsNull("科目名5"); }
            public bool Is科目名6Null() { return this.IsNull("科目名6"); }
            public bool Is科目名7Null() { return this.IsNull("科目名7"); }
            public bool Is科目名8Null() { return this.IsNull("科目名8"); }
            public bool Is科目名9Null() { return this.IsNull("科目名9"); }
            public bool Is科目名10Null() { return this.IsNull("科目名10"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public bool Ism1Null() { return this.IsNull("m1"); }
            public bool Ism12Null() { return this.IsNull("m12"); }
            public bool Ism13Null() { return this.IsNull("m13"); }
            public bool IsRituNull() { return this.IsNull("Ritu"); }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
        }

        /// <summary>
        /// usp_MonthlyHojyo
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MonthlyHojyoDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MonthlyHojyoRow> {

            public usp_MonthlyHojyoDataTable() : base("usp_MonthlyHojyo") {
            }

            protected usp_MonthlyHojyoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Group1", typeof(string));
                this.Col("ItemID", typeof(int));
                this.Col("HojyoID", typeof(int));
                this.Col("科目名", typeof(string));
                this.Col("KakoS", typeof(string));
                this.Col("KakoE", typeof(string));
                this.Col("罫線", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
                this.Col("Ritu", typeof(decimal));
                this.Col("改頁", typeof(bool));
            }


            public usp_MonthlyHojyoRow Newusp_MonthlyHojyoRow() {
                return ((usp_MonthlyHojyoRow)(this.NewRow()));
            }

            public void Addusp_MonthlyHojyoRow(usp_MonthlyHojyoRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MonthlyHojyoRow(builder);
            }
        }

        /// <summary>
        /// usp_MonthlyHojyo の行
        /// </summary>
        public partial class usp_MonthlyHojyoRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MonthlyHojyoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Group1 { get { return this.Get<string>("Group1"); } set { this["Group1"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public string KakoS { get { return this.Get<string>("KakoS"); } set { this["KakoS"] = value; } }
            public string KakoE { get { return this.Get<string>("KakoE"); } set { this["KakoE"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public decimal Ritu { get { return this.Get<decimal>("Ritu"); } set { this["Ritu"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool IsHojyoIDNull() { return this.IsNull("HojyoID"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public bool IsRituNull() { return this.IsNull("Ritu"); }
        }

        /// <summary>
        /// usp_MotoCho
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MotoChoDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MotoChoRow> {

            public usp_MotoChoDataTable() : base("usp_MotoCho") {
            }

            protected usp_MotoChoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("HojyoID", typeof(int));
                this.Col("集計ID", typeof(int));
                this.Col("取引先CD", typeof(int));
                this.Col("SlipDateDspStyle", typeof(string));
                this.Col("事業区分名", typeof(string));
                this.Col("伝票番号", typeof(int));
                this.Col("相手入力ID", typeof(int));
                this.Col("相手科目表示用", typeof(string));
                this.Col("partnerHojyoCD", typeof(int));
                this.Col("相手補助略称", typeof(string));
                this.Col("借消費税略称", typeof(string));
                this.Col("DrSymbol", typeof(string));
                this.Col("貸消費税略称", typeof(string));
                this.Col("CrSymbol", typeof(string));
                this.Col("借方", typeof(decimal));
                this.Col("貸方", typeof(decimal));
                this.Col("残高", typeof(decimal));
                this.Col("摘要その他", typeof(string));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
                this.Col("取引先表示用", typeof(string));
                this.Col("AiteName", typeof(string));
            }


            public usp_MotoChoRow Newusp_MotoChoRow() {
                return ((usp_MotoChoRow)(this.NewRow()));
            }

            public void Addusp_MotoChoRow(usp_MotoChoRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MotoChoRow(builder);
            }
        }

        /// <summary>
        /// usp_MotoCho の行
        /// </summary>
        public partial class usp_MotoChoRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MotoChoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
            public int 取引先CD { get { return this.Get<int>("取引先CD"); } set { this["取引先CD"] = value; } }
            public string SlipDateDspStyle { get { return this.Get<string>("SlipDateDspStyle"); } set { this["SlipDateDspStyle"] = value; } }
            public string 事業区分名 { get { return this.Get<string>("事業区分名"); } set { this["事業区分名"] = value; } }
            public int 伝票番号 { get { return this.Get<int>("伝票番号"); } set { this["伝票番号"] = value; } }
            public int 相手入力ID { get { return this.Get<int>("相手入力ID"); } set { this["相手入力ID"] = value; } }
            public string 相手科目表示用 { get { return this.Get<string>("相手科目表示用"); } set { this["相手科目表示用"] = value; } }
            public int partnerHojyoCD { get { return this.Get<int>("partnerHojyoCD"); } set { this["partnerHojyoCD"] = value; } }
            public string 相手補助略称 { get { return this.Get<string>("相手補助略称"); } set { this["相手補助略称"] = value; } }
            public string 借消費税略称 { get { return this.Get<string>("借消費税略称"); } set { this["借消費税略称"] = value; } }
            public string DrSymbol { get { return this.Get<string>("DrSymbol"); } set { this["DrSymbol"] = value; } }
            public string 貸消費税略称 { get { return this.Get<string>("貸消費税略称"); } set { this["貸消費税略称"] = value; } }
            public string CrSymbol { get { return this.Get<string>("CrSymbol"); } set { this["CrSymbol"] = value; } }
            public decimal 借方 { get { return this.Get<decimal>("借方"); } set { this["借方"] = value; } }
            public decimal 貸方 { get { return this.Get<decimal>("貸方"); } set { this["貸方"] = value; } }
            public decimal 残高 { get { return this.Get<decimal>("残高"); } set { this["残高"] = value; } }
            public string 摘要その他 { get { return this.Get<string>("摘要その他"); } set { this["摘要その他"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public string 取引先表示用 { get { return this.Get<string>("取引先表示用"); } set { this["取引先表示用"] = value; } }
            public string AiteName { get { return this.Get<string>("AiteName"); } set { this["AiteName"] = value; } }
            public bool Is取引先CDNull() { return this.IsNull("取引先CD"); }
            public bool IsSlipDateDspStyleNull() { return this.IsNull("SlipDateDspStyle"); }
            public void SetSlipDateDspStyleNull() { this.SetNull("SlipDateDspStyle"); }
            public bool Is事業区分名Null() { return this.IsNull("事業区分名"); }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool Is相手入力IDNull() { return this.IsNull("相手入力ID"); }
            public bool Is相手科目表示用Null() { return this.IsNull("相手科目表示用"); }
            public bool IspartnerHojyoCDNull() { return this.IsNull("partnerHojyoCD"); }
            public bool Is相手補助略称Null() { return this.IsNull("相手補助略称"); }
            public bool Is借消費税略称Null() { return this.IsNull("借消費税略称"); }
            public bool IsDrSymbolNull() { return this.IsNull("DrSymbol"); }
            public bool Is貸消費税略称Null() { return this.IsNull("貸消費税略称"); }
            public bool IsCrSymbolNull() { return this.IsNull("CrSymbol"); }
            public bool Is借方Null() { return this.IsNull("借方"); }
            public bool Is貸方Null() { return this.IsNull("貸方"); }
            public bool Is残高Null() { return this.IsNull("残高"); }
            public bool Is摘要その他Null() { return this.IsNull("摘要その他"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public bool Is取引先表示用Null() { return this.IsNull("取引先表示用"); }
            public bool IsAiteNameNull() { return this.IsNull("AiteName"); }
        }

        /// <summary>
        /// usp_MotoChoBudget
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MotoChoBudgetDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MotoChoBudgetRow> {

            public usp_MotoChoBudgetDataTable() : base("usp_MotoChoBudget") {
            }

            protected usp_MotoChoBudgetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("baseItemId", typeof(int));
                this.Col("payeeCd", typeof(int));
                this.Col("itemId", typeof(int));
                this.Col("slipDateDspStyle", typeof(string));
                this.Col("termName", typeof(string));
                this.Col("slipNo", typeof(int));
                this.Col("subSegName", typeof(string));
                this.Col("aiteInpId", typeof(int));
                this.Col("aiteKamokuDispName", typeof(string));
                this.Col("aiteHojyoID", typeof(int));
                this.Col("aiteHojyoCD", typeof(int));
                this.Col("aiteHojyoName", typeof(string));
                this.Col("taxShortName", typeof(string));
                this.Col("Symbol", typeof(string));
                this.Col("drAmo", typeof(decimal));
                this.Col("crAmo", typeof(decimal));
                this.Col("balance", typeof(decimal));
                this.Col("remark3", typeof(string));
                this.Col("remark1", typeof(string));
                this.Col("remark2", typeof(string));
                this.Col("payeeNameShort", typeof(string));
            }


            public usp_MotoChoBudgetRow Newusp_MotoChoBudgetRow() {
                return ((usp_MotoChoBudgetRow)(this.NewRow()));
            }

            public void Addusp_MotoChoBudgetRow(usp_MotoChoBudgetRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MotoChoBudgetRow(builder);
            }
        }

        /// <summary>
        /// usp_MotoChoBudget の行
        /// </summary>
        public partial class usp_MotoChoBudgetRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MotoChoBudgetRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int baseItemId { get { return this.Get<int>("baseItemId"); } set { this["baseItemId"] = value; } }
            public int payeeCd { get { return this.Get<int>("payeeCd"); } set { this["payeeCd"] = value; } }
            public int itemId { get { return this.Get<int>("itemId"); } set { this["itemId"] = value; } }
            public string slipDateDspStyle { get { return this.Get<string>("slipDateDspStyle"); } set { this["slipDateDspStyle"] = value; } }
            public string termName { get { return this.Get<string>("termName"); } set { this["termName"] = value; } }
            public int slipNo { get { return this.Get<int>("slipNo"); } set { this["slipNo"] = value; } }
            public string subSegName { get { return this.Get<string>("subSegName"); } set { this["subSegName"] = value; } }
            public int aiteInpId { get { return this.Get<int>("aiteInpId"); } set { this["aiteInpId"] = value; } }
            public string aiteKamokuDispName { get { return this.Get<string>("aiteKamokuDispName"); } set { this["aiteKamokuDispName"] = value; } }
            public int aiteHojyoID { get { return this.Get<int>("aiteHojyoID"); } set { this["aiteHojyoID"] = value; } }
            public int aiteHojyoCD { get { return this.Get<int>("aiteHojyoCD"); } set { this["aiteHojyoCD"] = value; } }
            public string aiteHojyoName { get { return this.Get<string>("aiteHojyoName"); } set { this["aiteHojyoName"] = value; } }
            public string taxShortName { get { return this.Get<string>("taxShortName"); } set { this["taxShortName"] = value; } }
            public string Symbol { get { return this.Get<string>("Symbol"); } set { this["Symbol"] = value; } }
            public decimal drAmo { get { return this.Get<decimal>("drAmo"); } set { this["drAmo"] = value; } }
            public decimal crAmo { get { return this.Get<decimal>("crAmo"); } set { this["crAmo"] = value; } }
            public decimal balance { get { return this.Get<decimal>("balance"); } set { this["balance"] = value; } }
            public string remark3 { get { return this.Get<string>("remark3"); } set { this["remark3"] = value; } }
            public string remark1 { get { return this.Get<string>("remark1"); } set { this["remark1"] = value; } }
            public string remark2 { get { return this.Get<string>("remark2"); } set { this["remark2"] = value; } }
            public string payeeNameShort { get { return this.Get<string>("payeeNameShort"); } set { this["payeeNameShort"] = value; } }
            public bool IspayeeCdNull() { return this.IsNull("payeeCd"); }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public bool IsaiteHojyoIDNull() { return this.IsNull("aiteHojyoID"); }
            public bool IsaiteHojyoCDNull() { return this.IsNull("aiteHojyoCD"); }
            public bool IsaiteHojyoNameNull() { return this.IsNull("aiteHojyoName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public bool IsdrAmoNull() { return this.IsNull("drAmo"); }
            public bool IscrAmoNull() { return this.IsNull("crAmo"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public bool IspayeeNameShortNull() { return this.IsNull("payeeNameShort"); }
        }

        /// <summary>
        /// usp_MotoChoHojyoBudget
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MotoChoHojyoBudgetDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MotoChoHojyoBudgetRow> {

            public usp_MotoChoHojyoBudgetDataTable() : base("usp_MotoChoHojyoBudget") {
            }

            protected usp_MotoChoHojyoBudgetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("itemId", typeof(int));
                this.Col("hojyoId", typeof(int));
                this.Col("payeeCd", typeof(int));
                this.Col("slipDateDspStyle", typeof(string));
                this.Col("termName", typeof(string));
                this.Col("slipNo", typeof(int));
                this.Col("subSegName", typeof(string));
                this.Col("aiteInpId", typeof(int));
                this.Col("aiteKamokuDispName", typeof(string));
                this.Col("aiteHojyoID", typeof(int));
                this.Col("aiteHojyoCD", typeof(int));
                this.Col("aiteHojyoName", typeof(string));
                this.Col("taxShortName", typeof(string));
                this.Col("Symbol", typeof(string));
                this.Col("drAmo", typeof(decimal));
                this.Col("crAmo", typeof(decimal));
                this.Col("balance", typeof(decimal));
                this.Col("remark3", typeof(string));
                this.Col("remark1", typeof(string));
                this.Col("remark2", typeof(string));
                this.Col("payeeNameShort", typeof(string));
            }


            public usp_MotoChoHojyoBudgetRow Newusp_MotoChoHojyoBudgetRow() {
                return ((usp_MotoChoHojyoBudgetRow)(this.NewRow()));
            }

            public void Addusp_MotoChoHojyoBudgetRow(usp_MotoChoHojyoBudgetRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MotoChoHojyoBudgetRow(builder);
            }
        }

        /// <summary>
        /// usp_MotoChoHojyoBudget の行
        /// </summary>
        public partial class usp_MotoChoHojyoBudgetRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MotoChoHojyoBudgetRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int itemId { get { return this.Get<int>("itemId"); } set { this["itemId"] = value; } }
            public int hojyoId { get { return this.Get<int>("hojyoId"); } set { this["hojyoId"] = value; } }
            public int payeeCd { get { return this.Get<int>("payeeCd"); } set { this["payeeCd"] = value; } }
            public string slipDateDspStyle { get { return this.Get<string>("slipDateDspStyle"); } set { this["slipDateDspStyle"] = value; } }
            public string termName { get { return this.Get<string>("termName"); } set { this["termName"] = value; } }
            public int slipNo { get { return this.Get<int>("slipNo"); } set { this["slipNo"] = value; } }
            public string subSegName { get { return this.Get<string>("subSegName"); } set { this["subSegName"] = value; } }
            public int aiteInpId { get { return this.Get<int>("aiteInpId"); } set { this["aiteInpId"] = value; } }
            public string aiteKamokuDispName { get { return this.Get<string>("aiteKamokuDispName"); } set { this["aiteKamokuDispName"] = value; } }
            public int aiteHojyoID { get { return this.Get<int>("aiteHojyoID"); } set { this["aiteHojyoID"] = value; } }
            public int aiteHojyoCD { get { return this.Get<int>("aiteHojyoCD"); } set { this["aiteHojyoCD"] = value; } }
            public string aiteHojyoName { get { return this.Get<string>("aiteHojyoName"); } set { this["aiteHojyoName"] = value; } }
            public string taxShortName { get { return this.Get<string>("taxShortName"); } set { this["taxShortName"] = value; } }
            public string Symbol { get { return this.Get<string>("Symbol"); } set { this["Symbol"] = value; } }
            public decimal drAmo { get { return this.Get<decimal>("drAmo"); } set { this["drAmo"] = value; } }
            public decimal crAmo { get { return this.Get<decimal>("crAmo"); } set { this["crAmo"] = value; } }
            public decimal balance { get { return this.Get<decimal>("balance"); } set { this["balance"] = value; } }
            public string remark3 { get { return this.Get<string>("remark3"); } set { this["remark3"] = value; } }
            public string remark1 { get { return this.Get<string>("remark1"); } set { this["remark1"] = value; } }
            public string remark2 { get { return this.Get<string>("remark2"); } set { this["remark2"] = value; } }
            public string payeeNameShort { get { return this.Get<string>("payeeNameShort"); } set { this["payeeNameShort"] = value; } }
            public bool IspayeeCdNull() { return this.IsNull("payeeCd"); }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public bool IsaiteHojyoIDNull() { return this.IsNull("aiteHojyoID"); }
            public bool IsaiteHojyoCDNull() { return this.IsNull("aiteHojyoCD"); }
            public bool IsaiteHojyoNameNull() { return this.IsNull("aiteHojyoName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public bool IsdrAmoNull() { return this.IsNull("drAmo"); }
            public bool IscrAmoNull() { return this.IsNull("crAmo"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public bool IspayeeNameShortNull() { return this.IsNull("payeeNameShort"); }
        }

        /// <summary>
        /// usp_MotoChoItemTax
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MotoChoItemTaxDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MotoChoItemTaxRow> {

            public usp_MotoChoItemTaxDataTable() : base("usp_MotoChoItemTax") {
            }

            protected usp_MotoChoItemTaxDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("baseItemId", typeof(int));
                this.Col("payeeCd", typeof(int));
                this.Col("itemId", typeof(int));
                this.Col("slipDateDspStyle", typeof(string));
                this.Col("termName", typeof(string));
                this.Col("subSegName", typeof(string));
                this.Col("slipNo", typeof(int));
                this.Col("aiteInpId", typeof(int));
                this.Col("aiteKamokuDispName", typeof(string));
                this.Col("taxShortName", typeof(string));
                this.Col("Symbol", typeof(string));
                this.Col("taxOutAmo", typeof(decimal));
                this.Col("taxAmo", typeof(decimal));
                this.Col("total", typeof(decimal));
                this.Col("balance", typeof(decimal));
                this.Col("remark1", typeof(string));
                this.Col("remark2", typeof(string));
                this.Col("remark3", typeof(string));
                this.Col("payeeNameShort", typeof(string));
            }


            public usp_MotoChoItemTaxRow Newusp_MotoChoItemTaxRow() {
                return ((usp_MotoChoItemTaxRow)(this.NewRow()));
            }

            public void Addusp_MotoChoItemTaxRow(usp_MotoChoItemTaxRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MotoChoItemTaxRow(builder);
            }
        }

        /// <summary>
        /// usp_MotoChoItemTax の行
        /// </summary>
        public partial class usp_MotoChoItemTaxRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MotoChoItemTaxRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int baseItemId { get { return this.Get<int>("baseItemId"); } set { this["baseItemId"] = value; } }
            public int payeeCd { get { return this.Get<int>("payeeCd"); } set { this["payeeCd"] = value; } }
            public int itemId { get { return this.Get<int>("itemId"); } set { this["itemId"] = value; } }
            public string slipDateDspStyle { get { return this.Get<string>("slipDateDspStyle"); } set { this["slipDateDspStyle"] = value; } }
            public string termName { get { return this.Get<string>("termName"); } set { this["termName"] = value; } }
            public string subSegName { get { return this.Get<string>("subSegName"); } set { this["subSegName"] = value; } }
            public int slipNo { get { return this.Get<int>("slipNo"); } set { this["slipNo"] = value; } }
            public int aiteInpId { get { return this.Get<int>("aiteInpId"); } set { this["aiteInpId"] = value; } }
            public string aiteKamokuDispName { get { return this.Get<string>("aiteKamokuDispName"); } set { this["aiteKamokuDispName"] = value; } }
            public string taxShortName { get { return this.Get<string>("taxShortName"); } set { this["taxShortName"] = value; } }
            public string Symbol { get { return this.Get<string>("Symbol"); } set { this["Symbol"] = value; } }
            public decimal taxOutAmo { get { return this.Get<decimal>("taxOutAmo"); } set { this["taxOutAmo"] = value; } }
            public decimal taxAmo { get { return this.Get<decimal>("taxAmo"); } set { this["taxAmo"] = value; } }
            public decimal total { get { return this.Get<decimal>("total"); } set { this["total"] = value; } }
            public decimal balance { get { return this.Get<decimal>("balance"); } set { this["balance"] = value; } }
            public string remark1 { get { return this.Get<string>("remark1"); } set { this["remark1"] = value; } }
            public string remark2 { get { return this.Get<string>("remark2"); } set { this["remark2"] = value; } }
            public string remark3 { get { return this.Get<string>("remark3"); } set { this["remark3"] = value; } }
            public string payeeNameShort { get { return this.Get<string>("payeeNameShort"); } set { this["payeeNameShort"] = value; } }
            public bool IspayeeCdNull() { return this.IsNull("payeeCd"); }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public bool IsaiteKamokuDispNameNull() { return this.IsNull("aiteKamokuDispName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public bool IstaxOutAmoNull() { return this.IsNull("taxOutAmo"); }
            public bool IstaxAmoNull() { return this.IsNull("taxAmo"); }
            public bool IstotalNull() { return this.IsNull("total"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public bool IspayeeNameShortNull() { return this.IsNull("payeeNameShort"); }
        }

        /// <summary>
        /// usp_MotoChoTax
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_MotoChoTaxDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_MotoChoTaxRow> {

            public usp_MotoChoTaxDataTable() : base("usp_MotoChoTax") {
            }

            protected usp_MotoChoTaxDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("baseItemId", typeof(int));
                this.Col("slipDateDspStyle", typeof(string));
                this.Col("termName", typeof(string));
                this.Col("subSegName", typeof(string));
                this.Col("slipNo", typeof(int));
                this.Col("aiteInpId", typeof(int));
                this.Col("aiteKamokuDispName", typeof(string));
                this.Col("taxShortName", typeof(string));
                this.Col("Symbol", typeof(string));
                this.Col("taxOutAmo", typeof(decimal));
                this.Col("taxAmo", typeof(decimal));
                this.Col("total", typeof(decimal));
                this.Col("balance", typeof(decimal));
                this.Col("remark1", typeof(string));
                this.Col("remark2", typeof(string));
                this.Col("remark3", typeof(string));
            }


            public usp_MotoChoTaxRow Newusp_MotoChoTaxRow() {
                return ((usp_MotoChoTaxRow)(this.NewRow()));
            }

            public void Addusp_MotoChoTaxRow(usp_MotoChoTaxRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_MotoChoTaxRow(builder);
            }
        }

        /// <summary>
        /// usp_MotoChoTax の行
        /// </summary>
        public partial class usp_MotoChoTaxRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_MotoChoTaxRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int baseItemId { get { return this.Get<int>("baseItemId"); } set { this["baseItemId"] = value; } }
            public string slipDateDspStyle { get { return this.Get<string>("slipDateDspStyle"); } set { this["slipDateDspStyle"] = value; } }
            public string termName { get { return this.Get<string>("termName"); } set { this["termName"] = value; } }
            public string subSegName { get { return this.Get<string>("subSegName"); } set { this["subSegName"] = value; } }
            public int slipNo { get { return this.Get<int>("slipNo"); } set { this["slipNo"] = value; } }
            public int aiteInpId { get { return this.Get<int>("aiteInpId"); } set { this["aiteInpId"] = value; } }
            public string aiteKamokuDispName { get { return this.Get<string>("aiteKamokuDispName"); } set { this["aiteKamokuDispName"] = value; } }
            public string taxShortName { get { return this.Get<string>("taxShortName"); } set { this["taxShortName"] = value; } }
            public string Symbol { get { return this.Get<string>("Symbol"); } set { this["Symbol"] = value; } }
            public decimal taxOutAmo { get { return this.Get<decimal>("taxOutAmo"); } set { this["taxOutAmo"] = value; } }
            public decimal taxAmo { get { return this.Get<decimal>("taxAmo"); } set { this["taxAmo"] = value; } }
            public decimal total { get { return this.Get<decimal>("total"); } set { this["total"] = value; } }
            public decimal balance { get { return this.Get<decimal>("balance"); } set { this["balance"] = value; } }
            public string remark1 { get { return this.Get<string>("remark1"); } set { this["remark1"] = value; } }
            public string remark2 { get { return this.Get<string>("remark2"); } set { this["remark2"] = value; } }
            public string remark3 { get { return this.Get<string>("remark3"); } set { this["remark3"] = value; } }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public bool IsaiteKamokuDispNameNull() { return this.IsNull("aiteKamokuDispName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public bool IstaxOutAmoNull() { return this.IsNull("taxOutAmo"); }
            public bool IstaxAmoNull() { return this.IsNull("taxAmo"); }
            public bool IstotalNull() { return this.IsNull("total"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
        }

        /// <summary>
        /// usp_SettlementBS
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SettlementBSDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SettlementBSRow> {

            public usp_SettlementBSDataTable() : base("usp_SettlementBS") {
            }

            protected usp_SettlementBSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("科目ID", typeof(string));
                this.Col("科目性質ID", typeof(byte));
                this.Col("KakoS", typeof(string));
                this.Col("KakoE", typeof(string));
                this.Col("罫線", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("改頁", typeof(bool));
                this.Col("科目名1", typeof(string));
                this.Col("科目名2", typeof(string));
                this.Col("科目名3", typeof(string));
                this.Col("科目名4", typeof(string));
                this.Col("科目名5", typeof(string));
                this.Col("科目名6", typeof(string));
                this.Col("科目名7", typeof(string));
            }


            public usp_SettlementBSRow Newusp_SettlementBSRow() {
                return ((usp_SettlementBSRow)(this.NewRow()));
            }

            public void Addusp_SettlementBSRow(usp_SettlementBSRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SettlementBSRow(builder);
            }
        }

        /// <summary>
        /// usp_SettlementBS の行
        /// </summary>
        public partial class usp_SettlementBSRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SettlementBSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public string KakoS { get { return this.Get<string>("KakoS"); } set { this["KakoS"] = value; } }
            public string KakoE { get { return this.Get<string>("KakoE"); } set { this["KakoE"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public string 科目名1 { get { return this.Get<string>("科目名1"); } set { this["科目名1"] = value; } }
            public string 科目名2 { get { return this.Get<string>("科目名2"); } set { this["科目名2"] = value; } }
            public string 科目名3 { get { return this.Get<string>("科目名3"); } set { this["科目名3"] = value; } }
            public string 科目名4 { get { return this.Get<string>("科目名4"); } set { this["科目名4"] = value; } }
            public string 科目名5 { get { return this.Get<string>("科目名5"); } set { this["科目名5"] = value; } }
            public string 科目名6 { get { return this.Get<string>("科目名6"); } set { this["科目名6"] = value; } }
            public string 科目名7 { get { return this.Get<string>("科目名7"); } set { this["科目名7"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is科目IDNull() { return this.IsNull("科目ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public bool Is科目名1Null() { return this.IsNull("科目名1"); }
            public bool Is科目名2Null() { return this.IsNull("科目名2"); }
            public bool Is科目名3Null() { return this.IsNull("科目名3"); }
            public bool Is科目名4Null() { return this.IsNull("科目名4"); }
            public bool Is科目名5Null() { return this.IsNull("科目名5"); }
            public bool Is科目名6Null() { return this.IsNull("科目名6"); }
            public bool Is科目名7Null() { return this.IsNull("科目名7"); }
        }

        /// <summary>
        /// usp_SettlementBreakdown
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SettlementBreakdownDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SettlementBreakdownRow> {

            public usp_SettlementBreakdownDataTable() : base("usp_SettlementBreakdown") {
            }

            protected usp_SettlementBreakdownDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("罫線", typeof(string));
                this.Col("改頁", typeof(bool));
                this.Col("KakoS", typeof(string));
                this.Col("KakoE", typeof(string));
                this.Col("KamokuName0", typeof(string));
                this.Col("KamokuName1", typeof(string));
                this.Col("KamokuName2", typeof(string));
                this.Col("KamokuName3", typeof(string));
                this.Col("KamokuName4", typeof(string));
                this.Col("KamokuName5", typeof(string));
                this.Col("KamokuName6", typeof(string));
                this.Col("KamokuName7", typeof(string));
                this.Col("KamokuName8", typeof(string));
                this.Col("KamokuName9", typeof(string));
                this.Col("KamokuName10", typeof(string));
                this.Col("AmountInside", typeof(decimal));
                this.Col("AmountTotal", typeof(decimal));
                this.Col("金額Null", typeof(int));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
            }


            public usp_SettlementBreakdownRow Newusp_SettlementBreakdownRow() {
                return ((usp_SettlementBreakdownRow)(this.NewRow()));
            }

            public void Addusp_SettlementBreakdownRow(usp_SettlementBreakdownRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SettlementBreakdownRow(builder);
            }
        }

        /// <summary>
        /// usp_SettlementBreakdown の行
        /// </summary>
        public partial class usp_SettlementBreakdownRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SettlementBreakdownRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 罫線 { get { return this.Get<string>("罫線"); } set { this["罫線"] = value; } }
            public bool 改頁 { get { return this.Get<bool>("改頁"); } set { this["改頁"] = value; } }
            public string KakoS { get { return this.Get<string>("KakoS"); } set { this["KakoS"] = value; } }
            public string KakoE { get { return this.Get<string>("KakoE"); } set { this["KakoE"] = value; } }
            public string KamokuName1 { get { return this.Get<string>("KamokuName1"); } set { this["KamokuName1"] = value; } }
            public string KamokuName2 { get { return this.Get<string>("KamokuName2"); } set { this["KamokuName2"] = value; } }
            public string KamokuName3 { get { return this.Get<string>("KamokuName3"); } set { this["KamokuName3"] = value; } }
            public string KamokuName4 { get { return this.Get<string>("KamokuName4"); } set { this["KamokuName4"] = value; } }
            public string KamokuName5 { get { return this.Get<string>("KamokuName5"); } set { this["KamokuName5"] = value; } }
            public string KamokuName6 { get { return this.Get<string>("KamokuName6"); } set { this["KamokuName6"] = value; } }
            public string KamokuName7 { get { return this.Get<string>("KamokuName7"); } set { this["KamokuName7"] = value; } }
            public string KamokuName8 { get { return this.Get<string>("KamokuName8"); } set { this["KamokuName8"] = value; } }
            public string KamokuName9 { get { return this.Get<string>("KamokuName9"); } set { this["KamokuName9"] = value; } }
            public string KamokuName10 { get { return this.Get<string>("KamokuName10"); } set { this["KamokuName10"] = value; } }
            public decimal AmountInside { get { return this.Get<decimal>("AmountInside"); } set { this["AmountInside"] = value; } }
            public decimal AmountTotal { get { return this.Get<decimal>("AmountTotal"); } set { this["AmountTotal"] = value; } }
            public int 金額Null { get { return this.Get<int>("金額Null"); } set { this["金額Null"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public bool IsKamokuName1Null() { return this.IsNull("KamokuName1"); }
            public bool IsKamokuName2Null() { return this.IsNull("KamokuName2"); }
            public bool IsKamokuName3Null() { return this.IsNull("KamokuName3"); }
            public bool IsKamokuName4Null() { return this.IsNull("KamokuName4"); }
            public bool IsKamokuName5Null() { return this.IsNull("KamokuName5"); }
            public bool IsKamokuName6Null() { return this.IsNull("KamokuName6"); }
            public bool IsKamokuName7Null() { return this.IsNull("KamokuName7"); }
            public bool IsKamokuName8Null() { return this.IsNull("KamokuName8"); }
            public bool IsKamokuName9Null() { return this.IsNull("KamokuName9"); }
            public bool IsKamokuName10Null() { return this.IsNull("KamokuName10"); }
            public bool IsAmountInsideNull() { return this.IsNull("AmountInside"); }
            public bool IsAmountTotalNull() { return this.IsNull("AmountTotal"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
        }

        /// <summary>
        /// usp_SettlementBreakdownBaseDataDetail
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SettlementBreakdownBaseDataDetailDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SettlementBreakdownBaseDataDetailRow> {

            public usp_SettlementBreakdownBaseDataDetailDataTable() : base("usp_SettlementBreakdownBaseDataDetail") {
            }

            protected usp_SettlementBreakdownBaseDataDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(int));
                this.Col("SegID", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("KamokuID", typeof(string));
                this.Col("Insider", typeof(bool));
                this.Col("Amount", typeof(decimal));
            }


            public usp_SettlementBreakdownBaseDataDetailRow Newusp_SettlementBreakdownBaseDataDetailRow() {
                return ((usp_SettlementBreakdownBaseDataDetailRow)(this.NewRow()));
            }

            public void Addusp_SettlementBreakdownBaseDataDetailRow(usp_SettlementBreakdownBaseDataDetailRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SettlementBreakdownBaseDataDetailRow(builder);
            }
        }

        /// <summary>
        /// usp_SettlementBreakdownBaseDataDetail の行
        /// </summary>
        public partial class usp_SettlementBreakdownBaseDataDetailRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SettlementBreakdownBaseDataDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int id { get { return this.Get<int>("id"); } set { this["id"] = value; } }
            public int SegID { get { return this.Get<int>("SegID"); } set { this["SegID"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string KamokuID { get { return this.Get<string>("KamokuID"); } set { this["KamokuID"] = value; } }
            public bool Insider { get { return this.Get<bool>("Insider"); } set { this["Insider"] = value; } }
            public decimal Amount { get { return this.Get<decimal>("Amount"); } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return this.IsNull("Amount"); }
        }

        /// <summary>
        /// usp_SlipReport
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_SlipReportDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_SlipReportRow> {

            public usp_SlipReportDataTable() : base("usp_SlipReport") {
            }

            protected usp_SlipReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("id", typeof(long));
                this.Col("伝票日付", typeof(global::System.DateTime));
                this.Col("伝票番号", typeof(int));
                this.Col("SearchNo", typeof(int));
                this.Col("事業区分ID", typeof(int));
                this.Col("PrintDspName", typeof(string));
                this.Col("会計区分名称", typeof(string));
                this.Col("事業区分名称", typeof(string));
                this.Col("DrItemID", typeof(int));
                this.Col("借入力ID", typeof(int));
                this.Col("借科目名", typeof(string));
                this.Col("DrHojyoCD", typeof(int));
                this.Col("借補助名", typeof(string));
                this.Col("借金額", typeof(decimal));
                this.Col("借消費税ID", typeof(int));
                this.Col("DrSymbol", typeof(string));
                this.Col("借取引先CD", typeof(int));
                this.Col("借取引先名", typeof(string));
                this.Col("CrItemID", typeof(int));
                this.Col("貸入力ID", typeof(int));
                this.Col("貸科目名", typeof(string));
                this.Col("CrHojyoCD", typeof(int));
                this.Col("貸補助名", typeof(string));
                this.Col("貸金額", typeof(decimal));
                this.Col("貸消費税ID", typeof(int));
                this.Col("CrSymbol", typeof(string));
                this.Col("貸取引先CD", typeof(int));
                this.Col("貸取引先名", typeof(string));
                this.Col("摘要1", typeof(string));
                this.Col("摘要2", typeof(string));
            }


            public usp_SlipReportRow Newusp_SlipReportRow() {
                return ((usp_SlipReportRow)(this.NewRow()));
            }

            public void Addusp_SlipReportRow(usp_SlipReportRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_SlipReportRow(builder);
            }
        }

        /// <summary>
        /// usp_SlipReport の行
        /// </summary>
        public partial class usp_SlipReportRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_SlipReportRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long id { get { return this.Get<long>("id"); } set { this["id"] = value; } }
            public global::System.DateTime 伝票日付 { get { return this.Get<global::System.DateTime>("伝票日付"); } set { this["伝票日付"] = value; } }
            public int 伝票番号 { get { return this.Get<int>("伝票番号"); } set { this["伝票番号"] = value; } }
            public int SearchNo { get { return this.Get<int>("SearchNo"); } set { this["SearchNo"] = value; } }
            public int 事業区分ID { get { return this.Get<int>("事業区分ID"); } set { this["事業区分ID"] = value; } }
            public string PrintDspName { get { return this.Get<string>("PrintDspName"); } set { this["PrintDspName"] = value; } }
            public string 会計区分名称 { get { return this.Get<string>("会計区分名称"); } set { this["会計区分名称"] = value; } }
            public string 事業区分名称 { get { return this.Get<string>("事業区分名称"); } set { this["事業区分名称"] = value; } }
            public int DrItemID { get { return this.Get<int>("DrItemID"); } set { this["DrItemID"] = value; } }
            public int 借入力ID { get { return this.Get<int>("借入力ID"); } set { this["借入力ID"] = value; } }
            public string 借科目名 { get { return this.Get<string>("借科目名"); } set { this["借科目名"] = value; } }
            public int DrHojyoCD { get { return this.Get<int>("DrHojyoCD"); } set { this["DrHojyoCD"] = value; } }
            public string 借補助名 { get { return this.Get<string>("借補助名"); } set { this["借補助名"] = value; } }
            public decimal 借金額 { get { return this.Get<decimal>("借金額"); } set { this["借金額"] = value; } }
            public int 借消費税ID { get { return this.Get<int>("借消費税ID"); } set { this["借消費税ID"] = value; } }
            public string DrSymbol { get { return this.Get<string>("DrSymbol"); } set { this["DrSymbol"] = value; } }
            public int 借取引先CD { get { return this.Get<int>("借取引先CD"); } set { this["借取引先CD"] = value; } }
            public string 借取引先名 { get { return this.Get<string>("借取引先名"); } set { this["借取引先名"] = value; } }
            public int CrItemID { get { return this.Get<int>("CrItemID"); } set { this["CrItemID"] = value; } }
            public int 貸入力ID { get { return this.Get<int>("貸入力ID"); } set { this["貸入力ID"] = value; } }
            public string 貸科目名 { get { return this.Get<string>("貸科目名"); } set { this["貸科目名"] = value; } }
            public int CrHojyoCD { get { return this.Get<int>("CrHojyoCD"); } set { this["CrHojyoCD"] = value; } }
            public string 貸補助名 { get { return this.Get<string>("貸補助名"); } set { this["貸補助名"] = value; } }
            public decimal 貸金額 { get { return this.Get<decimal>("貸金額"); } set { this["貸金額"] = value; } }
            public int 貸消費税ID { get { return this.Get<int>("貸消費税ID"); } set { this["貸消費税ID"] = value; } }
            public string CrSymbol { get { return this.Get<string>("CrSymbol"); } set { this["CrSymbol"] = value; } }
            public int 貸取引先CD { get { return this.Get<int>("貸取引先CD"); } set { this["貸取引先CD"] = value; } }
            public string 貸取引先名 { get { return this.Get<string>("貸取引先名"); } set { this["貸取引先名"] = value; } }
            public string 摘要1 { get { return this.Get<string>("摘要1"); } set { this["摘要1"] = value; } }
            public string 摘要2 { get { return this.Get<string>("摘要2"); } set { this["摘要2"] = value; } }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool IsDrItemIDNull() { return this.IsNull("DrItemID"); }
            public bool Is借入力IDNull() { return this.IsNull("借入力ID"); }
            public bool Is借科目名Null() { return this.IsNull("借科目名"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public bool Is借補助名Null() { return this.IsNull("借補助名"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public bool IsDrSymbolNull() { return this.IsNull("DrSymbol"); }
            public bool Is借取引先CDNull() { return this.IsNull("借取引先CD"); }
            public bool Is借取引先名Null() { return this.IsNull("借取引先名"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public bool Is貸入力IDNull() { return this.IsNull("貸入力ID"); }
            public bool Is貸科目名Null() { return this.IsNull("貸科目名"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public bool Is貸補助名Null() { return this.IsNull("貸補助名"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public bool IsCrSymbolNull() { return this.IsNull("CrSymbol"); }
            public bool Is貸取引先CDNull() { return this.IsNull("貸取引先CD"); }
            public bool Is貸取引先名Null() { return this.IsNull("貸取引先名"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
        }

        /// <summary>
        /// usp_TaxDiffList
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_TaxDiffListDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_TaxDiffListRow> {

            public usp_TaxDiffListDataTable() : base("usp_TaxDiffList") {
            }

            protected usp_TaxDiffListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("集計ID", typeof(int));
                this.Col("MonthTitle", typeof(string));
                this.Col("MonthTotal1", typeof(decimal));
                this.Col("MonthTotal2", typeof(decimal));
                this.Col("MonthTotal3", typeof(decimal));
                this.Col("Cumulative1", typeof(decimal));
                this.Col("Cumulative2", typeof(decimal));
                this.Col("Cumulative3", typeof(decimal));
            }


            public usp_TaxDiffListRow Newusp_TaxDiffListRow() {
                return ((usp_TaxDiffListRow)(this.NewRow()));
            }

            public void Addusp_TaxDiffListRow(usp_TaxDiffListRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_TaxDiffListRow(builder);
            }
        }

        /// <summary>
        /// usp_TaxDiffList の行
        /// </summary>
        public partial class usp_TaxDiffListRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_TaxDiffListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int 集計ID { get { return this.Get<int>("集計ID"); } set { this["集計ID"] = value; } }
            public string MonthTitle { get { return this.Get<string>("MonthTitle"); } set { this["MonthTitle"] = value; } }
            public decimal MonthTotal1 { get { return this.Get<decimal>("MonthTotal1"); } set { this["MonthTotal1"] = value; } }
            public decimal MonthTotal2 { get { return this.Get<decimal>("MonthTotal2"); } set { this["MonthTotal2"] = value; } }
            public decimal MonthTotal3 { get { return this.Get<decimal>("MonthTotal3"); } set { this["MonthTotal3"] = value; } }
            public decimal Cumulative1 { get { return this.Get<decimal>("Cumulative1"); } set { this["Cumulative1"] = value; } }
            public decimal Cumulative2 { get { return this.Get<decimal>("Cumulative2"); } set { this["Cumulative2"] = value; } }
            public decimal Cumulative3 { get { return this.Get<decimal>("Cumulative3"); } set { this["Cumulative3"] = value; } }
        }

        /// <summary>
        /// usp_TaxSummaryReport
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_TaxSummaryReportDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_TaxSummaryReportRow> {

            public usp_TaxSummaryReportDataTable() : base("usp_TaxSummaryReport") {
            }

            protected usp_TaxSummaryReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("ItemID", typeof(int));
                this.Col("大中小細", typeof(byte));
                this.Col("資負正収支", typeof(byte));
                this.Col("科目表示用", typeof(string));
                this.Col("決算額", typeof(decimal));
                this.Col("Tax0", typeof(decimal));
                this.Col("Tax5", typeof(decimal));
                this.Col("Tax6", typeof(decimal));
                this.Col("Tax10", typeof(decimal));
                this.Col("Tax11", typeof(decimal));
                this.Col("Tax12", typeof(decimal));
                this.Col("Tax13", typeof(decimal));
                this.Col("Tax14", typeof(decimal));
                this.Col("Tax15", typeof(decimal));
                this.Col("Tax16", typeof(decimal));
                this.Col("Tax17", typeof(decimal));
                this.Col("Tax18", typeof(decimal));
                this.Col("Tax19", typeof(decimal));
                this.Col("Tax20", typeof(decimal));
                this.Col("Tax21", typeof(decimal));
                this.Col("Tax22", typeof(decimal));
                this.Col("Tax23", typeof(decimal));
                this.Col("Tax24", typeof(decimal));
                this.Col("Tax25", typeof(decimal));
                this.Col("Tax31", typeof(decimal));
                this.Col("Tax32", typeof(decimal));
                this.Col("Tax33", typeof(decimal));
                this.Col("Tax34", typeof(decimal));
                this.Col("Tax35", typeof(decimal));
                this.Col("Tax36", typeof(decimal));
                this.Col("Tax41", typeof(decimal));
                this.Col("Tax42", typeof(decimal));
                this.Col("Tax43", typeof(decimal));
                this.Col("Tax44", typeof(decimal));
                this.Col("Tax45", typeof(decimal));
                this.Col("Tax46", typeof(decimal));
                this.Col("Tax50", typeof(decimal));
                this.Col("Tax50_1", typeof(decimal));
                this.Col("Tax50_2", typeof(decimal));
                this.Col("Tax50_11", typeof(decimal));
                this.Col("Tax50_12", typeof(decimal));
                this.Col("Tax51", typeof(decimal));
                this.Col("Tax51_1", typeof(decimal));
                this.Col("Tax51_2", typeof(decimal));
                this.Col("Tax51_11", typeof(decimal));
                this.Col("Tax51_12", typeof(decimal));
                this.Col("Tax52", typeof(decimal));
                this.Col("Tax52_1", typeof(decimal));
                this.Col("Tax52_2", typeof(decimal));
                this.Col("Tax52_11", typeof(decimal));
                this.Col("Tax52_12", typeof(decimal));
                this.Col("Tax53", typeof(decimal));
                this.Col("Tax54", typeof(decimal));
                this.Col("Tax55", typeof(decimal));
                this.Col("Tax56", typeof(decimal));
                this.Col("Tax57", typeof(decimal));
                this.Col("Tax58", typeof(decimal));
                this.Col("Tax61", typeof(decimal));
                this.Col("Tax62", typeof(decimal));
                this.Col("Tax63", typeof(decimal));
                this.Col("Tax64", typeof(decimal));
                this.Col("Tax65", typeof(decimal));
                this.Col("Tax66", typeof(decimal));
                this.Col("Tax71", typeof(decimal));
                this.Col("Tax72", typeof(decimal));
                this.Col("Tax73", typeof(decimal));
                this.Col("Tax74", typeof(decimal));
                this.Col("Tax75", typeof(decimal));
                this.Col("Tax76", typeof(decimal));
                this.Col("Tax80", typeof(decimal));
                this.Col("Tax90", typeof(decimal));
                this.Col("Tax90_1", typeof(decimal));
                this.Col("Tax90_2", typeof(decimal));
                this.Col("Tax90_11", typeof(decimal));
                this.Col("Tax90_12", typeof(decimal));
                this.Col("Tax91", typeof(decimal));
                this.Col("Tax91_1", typeof(decimal));
                this.Col("Tax91_2", typeof(decimal));
                this.Col("Tax91_11", typeof(decimal));
                this.Col("Tax91_12", typeof(decimal));
                this.Col("Tax92", typeof(decimal));
                this.Col("Tax92_1", typeof(decimal));
                this.Col("Tax92_2", typeof(decimal));
                this.Col("Tax92_11", typeof(decimal));
                this.Col("Tax92_12", typeof(decimal));
                this.Col("Tax93", typeof(decimal));
                this.Col("Tax94", typeof(decimal));
                this.Col("Tax95", typeof(decimal));
                this.Col("Tax96", typeof(decimal));
                this.Col("Tax97", typeof(decimal));
                this.Col("Tax105", typeof(decimal));
                this.Col("Tax106", typeof(decimal));
                this.Col("Tax122", typeof(decimal));
                this.Col("Tax123", typeof(decimal));
                this.Col("Tax124", typeof(decimal));
                this.Col("Tax161", typeof(decimal));
                this.Col("Tax162", typeof(decimal));
                this.Col("Tax163", typeof(decimal));
                this.Col("Tax164", typeof(decimal));
                this.Col("Tax165", typeof(decimal));
                this.Col("Tax166", typeof(decimal));
                this.Col("Tax171", typeof(decimal));
                this.Col("Tax172", typeof(decimal));
                this.Col("Tax173", typeof(decimal));
                this.Col("Tax174", typeof(decimal));
                this.Col("Tax175", typeof(decimal));
                this.Col("Tax176", typeof(decimal));
                this.Col("Tax190", typeof(decimal));
                this.Col("Tax190_1", typeof(decimal));
                this.Col("Tax190_2", typeof(decimal));
                this.Col("Tax190_11", typeof(decimal));
                this.Col("Tax190_12", typeof(decimal));
                this.Col("Tax191", typeof(decimal));
                this.Col("Tax191_1", typeof(decimal));
                this.Col("Tax191_2", typeof(decimal));
                this.Col("Tax191_11", typeof(decimal));
                this.Col("Tax191_12", typeof(decimal));
                this.Col("Tax192", typeof(decimal));
                this.Col("Tax192_1", typeof(decimal));
                this.Col("Tax192_2", typeof(decimal));
                this.Col("Tax192_11", typeof(decimal));
                this.Col("Tax192_12", typeof(decimal));
                this.Col("Tax193", typeof(decimal));
                this.Col("Tax194", typeof(decimal));
                this.Col("Tax195", typeof(decimal));
                this.Col("Tax196", typeof(decimal));
                this.Col("Tax197", typeof(decimal));
                this.Col("Tax205", typeof(decimal));
                this.Col("Tax206", typeof(decimal));
                this.Col("Tax222", typeof(decimal));
                this.Col("Tax223", typeof(decimal));
                this.Col("Tax224", typeof(decimal));
                this.Col("Tax261", typeof(decimal));
                this.Col("Tax262", typeof(decimal));
                this.Col("Tax263", typeof(decimal));
                this.Col("Tax264", typeof(decimal));
                this.Col("Tax265", typeof(decimal));
                this.Col("Tax266", typeof(decimal));
                this.Col("Tax271", typeof(decimal));
                this.Col("Tax272", typeof(decimal));
                this.Col("Tax273", typeof(decimal));
                this.Col("Tax274", typeof(decimal));
                this.Col("Tax275", typeof(decimal));
                this.Col("Tax276", typeof(decimal));
                this.Col("Tax290", typeof(decimal));
                this.Col("Tax290_1", typeof(decimal));
                this.Col("Tax290_2", typeof(decimal));
                this.Col("Tax290_11", typeof(decimal));
                this.Col("Tax290_12", typeof(decimal));
                this.Col("Tax291", typeof(decimal));
                this.Col("Tax291_1", typeof(decimal));
                this.Col("Tax291_2", typeof(decimal));
                this.Col("Tax291_11", typeof(decimal));
                this.Col("Tax291_12", typeof(decimal));
                this.Col("Tax292", typeof(decimal));
                this.Col("Tax292_1", typeof(decimal));
                this.Col("Tax292_2", typeof(decimal));
                this.Col("Tax292_11", typeof(decimal));
                this.Col("Tax292_12", typeof(decimal));
                this.Col("Tax293", typeof(decimal));
                this.Col("Tax294", typeof(decimal));
                this.Col("Tax295", typeof(decimal));
                this.Col("Tax296", typeof(decimal));
                this.Col("Tax297", typeof(decimal));
                this.Col("Tax999", typeof(decimal));
            }


            public usp_TaxSummaryReportRow Newusp_TaxSummaryReportRow() {
                return ((usp_TaxSummaryReportRow)(this.NewRow()));
            }

            public void Addusp_TaxSummaryReportRow(usp_TaxSummaryReportRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_TaxSummaryReportRow(builder);
            }
        }

        /// <summary>
        /// usp_TaxSummaryReport の行
        /// </summary>
        public partial class usp_TaxSummaryReportRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_TaxSummaryReportRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public byte 大中小細 { get { return this.Get<byte>("大中小細"); } set { this["大中小細"] = value; } }
            public byte 資負正収支 { get { return this.Get<byte>("資負正収支"); } set { this["資負正収支"] = value; } }
            public string 科目表示用 { get { return this.Get<string>("科目表示用"); } set { this["科目表示用"] = value; } }
            public decimal 決算額 { get { return this.Get<decimal>("決算額"); } set { this["決算額"] = value; } }
            public decimal Tax0 { get { return this.Get<decimal>("Tax0"); } set { this["Tax0"] = value; } }
            public decimal Tax5 { get { return this.Get<decimal>("Tax5"); } set { this["Tax5"] = value; } }
            public decimal Tax6 { get { return this.Get<decimal>("Tax6"); } set { this["Tax6"] = value; } }
            public decimal Tax10 { get { return this.Get<decimal>("Tax10"); } set { this["Tax10"] = value; } }
            public decimal Tax11 { get { return this.Get<decimal>("Tax11"); } set { this["Tax11"] = value; } }
            public decimal Tax12 { get { return this.Get<decimal>("Tax12"); } set { this["Tax12"] = value; } }
            public decimal Tax13 { get { return this.Get<decimal>("Tax13"); } set { this["Tax13"] = value; } }
            public decimal Tax14 { get { return this.Get<decimal>("Tax14"); } set { this["Tax14"] = value; } }
            public decimal Tax15 { get { return this.Get<decimal>("Tax15"); } set { this["Tax15"] = value; } }
            public decimal Tax16 { get { return this.Get<decimal>("Tax16"); } set { this["Tax16"] = value; } }
            public decimal Tax17 { get { return this.Get<decimal>("Tax17"); } set { this["Tax17"] = value; } }
            public decimal Tax18 { get { return this.Get<decimal>("Tax18"); } set { this["Tax18"] = value; } }
            public decimal Tax19 { get { return this.Get<decimal>("Tax19"); } set { this["Tax19"] = value; } }
            public decimal Tax20 { get { return this.Get<decimal>("Tax20"); } set { this["Tax20"] = value; } }
            public decimal Tax21 { get { return this.Get<decimal>("Tax21"); } set { this["Tax21"] = value; } }
            public decimal Tax22 { get { return this.Get<decimal>("Tax22"); } set { this["Tax22"] = value; } }
            public decimal Tax23 { get { return this.Get<decimal>("Tax23"); } set { this["Tax23"] = value; } }
            public decimal Tax24 { get { return this.Get<decimal>("Tax24"); } set { this["Tax24"] = value; } }
            public decimal Tax25 { get { return this.Get<decimal>("Tax25"); } set { this["Tax25"] = value; } }
            public decimal Tax31 { get { return this.Get<decimal>("Tax31"); } set { this["Tax31"] = value; } }
            public decimal Tax32 { get { return this.Get<decimal>("Tax32"); } set { this["Tax32"] = value; } }
            public decimal Tax33 { get { return this.Get<decimal>("Tax33"); } set { this["Tax33"] = value; } }
            public decimal Tax34 { get { return this.Get<decimal>("Tax34"); } set { this["Tax34"] = value; } }
            public decimal Tax35 { get { return this.Get<decimal>("Tax35"); } set { this["Tax35"] = value; } }
            public decimal Tax36 { get { return this.Get<decimal>("Tax36"); } set { this["Tax36"] = value; } }
            public decimal Tax41 { get { return this.Get<decimal>("Tax41"); } set { this["Tax41"] = value; } }
            public decimal Tax42 { get { return this.Get<decimal>("Tax42"); } set { this["Tax42"] = value; } }
            public decimal Tax43 { get { return this.Get<decimal>("Tax43"); } set { this["Tax43"] = value; } }
            public decimal Tax44 { get { return this.Get<decimal>("Tax44"); } set { this["Tax44"] = value; } }
            public decimal Tax45 { get { return this.Get<decimal>("Tax45"); } set { this["Tax45"] = value; } }
            public decimal Tax46 { get { return this.Get<decimal>("Tax46"); } set { this["Tax46"] = value; } }
            public decimal Tax50 { get { return this.Get<decimal>("Tax50"); } set { this["Tax50"] = value; } }
            public decimal Tax50_1 { get { return this.Get<decimal>("Tax50_1"); } set { this["Tax50_1"] = value; } }
            public decimal Tax50_2 { get { return this.Get<decimal>("Tax50_2"); } set { this["Tax50_2"] = value; } }
            public decimal Tax50_11 { get { return this.Get<decimal>("Tax50_11"); } set { this["Tax50_11"] = value; } }
            public decimal Tax50_12 { get { return this.Get<decimal>("Tax50_12"); } set { this["Tax50_12"] = value; } }
            public decimal Tax51 { get { return this.Get<decimal>("Tax51"); } set { this["Tax51"] = value; } }
            public decimal Tax51_1 { get { return this.Get<decimal>("Tax51_1"); } set { this["Tax51_1"] = value; } }
            public decimal Tax51_2 { get { return this.Get<decimal>("Tax51_2"); } set { this["Tax51_2"] = value; } }
            public decimal Tax51_11 { get { return this.Get<decimal>("Tax51_11"); } set { this["Tax51_11"] = value; } }
            public decimal Tax51_12 { get { return this.Get<decimal>("Tax51_12"); } set { this["Tax51_12"] = value; } }
            public decimal Tax52 { get { return this.Get<decimal>("Tax52"); } set { this["Tax52"] = value; } }
            public decimal Tax52_1 { get { return this.Get<decimal>("Tax52_1"); } set { this["Tax52_1"] = value; } }
            public decimal Tax52_2 { get { return this.Get<decimal>("Tax52_2"); } set { this["Tax52_2"] = value; } }
            public decimal Tax52_11 { get { return this.Get<decimal>("Tax52_11"); } set { this["Tax52_11"] = value; } }
            public decimal Tax52_12 { get { return this.Get<decimal>("Tax52_12"); } set { this["Tax52_12"] = value; } }
            public decimal Tax53 { get { return this.Get<decimal>("Tax53"); } set { this["Tax53"] = value; } }
            public decimal Tax54 { get { return this.Get<decimal>("Tax54"); } set { this["Tax54"] = value; } }
            public decimal Tax55 { get { return this.Get<decimal>("Tax55"); } set { this["Tax55"] = value; } }
            public decimal Tax56 { get { return this.Get<decimal>("Tax56"); } set { this["Tax56"] = value; } }
            public decimal Tax57 { get { return this.Get<decimal>("Tax57"); } set { this["Tax57"] = value; } }
            public decimal Tax58 { get { return this.Get<decimal>("Tax58"); } set { this["Tax58"] = value; } }
            public decimal Tax61 { get { return this.Get<decimal>("Tax61"); } set { this["Tax61"] = value; } }
            public decimal Tax62 { get { return this.Get<decimal>("Tax62"); } set { this["Tax62"] = value; } }
            public decimal Tax63 { get { return this.Get<decimal>("Tax63"); } set { this["Tax63"] = value; } }
            public decimal Tax64 { get { return this.Get<decimal>("Tax64"); } set { this["Tax64"] = value; } }
            public decimal Tax65 { get { return this.Get<decimal>("Tax65"); } set { this["Tax65"] = value; } }
            public decimal Tax66 { get { return this.Get<decimal>("Tax66"); } set { this["Tax66"] = value; } }
            public decimal Tax71 { get { return this.Get<decimal>("Tax71"); } set { this["Tax71"] = value; } }
            public decimal Tax72 { get { return this.Get<decimal>("Tax72"); } set { this["Tax72"] = value; } }
            public decimal Tax73 { get { return this.Get<decimal>("Tax73"); } set { this["Tax73"] = value; } }
            public decimal Tax74 { get { return this.Get<decimal>("Tax74"); } set { this["Tax74"] = value; } }
            public decimal Tax75 { get { return this.Get<decimal>("Tax75"); } set { this["Tax75"] = value; } }
            public decimal Tax76 { get { return this.Get<decimal>("Tax76"); } set { this["Tax76"] = value; } }
            public decimal Tax80 { get { return this.Get<decimal>("Tax80"); } set { this["Tax80"] = value; } }
            public decimal Tax90 { get { return this.Get<decimal>("Tax90"); } set { this["Tax90"] = value; } }
            public decimal Tax90_1 { get { return this.Get<decimal>("Tax90_1"); } set { this["Tax90_1"] = value; } }
            public decimal Tax90_2 { get { return this.Get<decimal>("Tax90_2"); } set { this["Tax90_2"] = value; } }
            public decimal Tax90_11 { get { return this.Get<decimal>("Tax90_11"); } set { this["Tax90_11"] = value; } }
            public decimal Tax90_12 { get { return this.Get<decimal>("Tax90_12"); } set { this["Tax90_12"] = value; } }
            public decimal Tax91 { get { return this.Get<decimal>("Tax91"); } set { this["Tax91"] = value; } }
            public decimal Tax91_1 { get { return this.Get<decimal>("Tax91_1"); } set { this["Tax91_1"] = value; } }
            public decimal Tax91_2 { get { return this.Get<decimal>("Tax91_2"); } set { this["Tax91_2"] = value; } }
            public decimal Tax91_11 { get { return this.Get<decimal>("Tax91_11"); } set { this["Tax91_11"] = value; } }
            public decimal Tax91_12 { get { return this.Get<decimal>("Tax91_12"); } set { this["Tax91_12"] = value; } }
            public decimal Tax92 { get { return this.Get<decimal>("Tax92"); } set { this["Tax92"] = value; } }
            public decimal Tax92_1 { get { return this.Get<decimal>("Tax92_1"); } set { this["Tax92_1"] = value; } }
            public decimal Tax92_2 { get { return this.Get<decimal>("Tax92_2"); } set { this["Tax92_2"] = value; } }
            public decimal Tax92_11 { get { return this.Get<decimal>("Tax92_11"); } set { this["Tax92_11"] = value; } }
            public decimal Tax92_12 { get { return this.Get<decimal>("Tax92_12"); } set { this["Tax92_12"] = value; } }
            public decimal Tax93 { get { return this.Get<decimal>("Tax93"); } set { this["Tax93"] = value; } }
            public decimal Tax94 { get { return this.Get<decimal>("Tax94"); } set { this["Tax94"] = value; } }
            public decimal Tax95 { get { return this.Get<decimal>("Tax95"); } set { this["Tax95"] = value; } }
            public decimal Tax96 { get { return this.Get<decimal>("Tax96"); } set { this["Tax96"] = value; } }
            public decimal Tax97 { get { return this.Get<decimal>("Tax97"); } set { this["Tax97"] = value; } }
            public decimal Tax105 { get { return this.Get<decimal>("Tax105"); } set { this["Tax105"] = value; } }
            public decimal Tax106 { get { return this.Get<decimal>("Tax106"); } set { this["Tax106"] = value; } }
            public decimal Tax122 { get { return this.Get<decimal>("Tax122"); } set { this["Tax122"] = value; } }
            public decimal Tax123 { get { return this.Get<decimal>("Tax123"); } set { this["Tax123"] = value; } }
            public decimal Tax124 { get { return this.Get<decimal>("Tax124"); } set { this["Tax124"] = value; } }
            public decimal Tax161 { get { return this.Get<decimal>("Tax161"); } set { this["Tax161"] = value; } }
            public decimal Tax162 { get { return this.Get<decimal>("Tax162"); } set { this["Tax162"] = value; } }
            public decimal Tax163 { get { return this.Get<decimal>("Tax163"); } set { this["Tax163"] = value; } }
            public decimal Tax164 { get { return this.Get<decimal>("Tax164"); } set { this["Tax164"] = value; } }
            public decimal Tax165 { get { return this.Get<decimal>("Tax165"); } set { this["Tax165"] = value; } }
            public decimal Tax166 { get { return this.Get<decimal>("Tax166"); } set { this["Tax166"] = value; } }
            public decimal Tax171 { get { return this.Get<decimal>("Tax171"); } set { this["Tax171"] = value; } }
            public decimal Tax172 { get { return this.Get<decimal>("Tax172"); } set { this["Tax172"] = value; } }
            public decimal Tax173 { get { return this.Get<decimal>("Tax173"); } set { this["Tax173"] = value; } }
            public decimal Tax174 { get { return this.Get<decimal>("Tax174"); } set { this["Tax174"] = value; } }
            public decimal Tax175 { get { return this.Get<decimal>("Tax175"); } set { this["Tax175"] = value; } }
            public decimal Tax176 { get { return this.Get<decimal>("Tax176"); } set { this["Tax176"] = value; } }
            public decimal Tax190 { get { return this.Get<decimal>("Tax190"); } set { this["Tax190"] = value; } }
            public decimal Tax190_1 { get { return this.Get<decimal>("Tax190_1"); } set { this["Tax190_1"] = value; } }
            public decimal Tax190_2 { get { return this.Get<decimal>("Tax190_2"); } set { this["Tax190_2"] = value; } }
            public decimal Tax190_11 { get { return this.Get<decimal>("Tax190_11"); } set { this["Tax190_11"] = value; } }
            public decimal Tax190_12 { get { return this.Get<decimal>("Tax190_12"); } set { this["Tax190_12"] = value; } }
            public decimal Tax191 { get { return this.Get<decimal>("Tax191"); } set { this["Tax191"] = value; } }
            public decimal Tax191_1 { get { return this.Get<decimal>("Tax191_1"); } set { this["Tax191_1"] = value; } }
            public decimal Tax191_2 { get { return this.Get<decimal>("Tax191_2"); } set { this["Tax191_2"] = value; } }
            public decimal Tax191_11 { get { return this.Get<decimal>("Tax191_11"); } set { this["Tax191_11"] = value; } }
            public decimal Tax191_12 { get { return this.Get<decimal>("Tax191_12"); } set { this["Tax191_12"] = value; } }
            public decimal Tax192 { get { return this.Get<decimal>("Tax192"); } set { this["Tax192"] = value; } }
            public decimal Tax192_1 { get { return this.Get<decimal>("Tax192_1"); } set { this["Tax192_1"] = value; } }
            public decimal Tax192_2 { get { return this.Get<decimal>("Tax192_2"); } set { this["Tax192_2"] = value; } }
            public decimal Tax192_11 { get { return this.Get<decimal>("Tax192_11"); } set { this["Tax192_11"] = value; } }
            public decimal Tax192_12 { get { return this.Get<decimal>("Tax192_12"); } set { this["Tax192_12"] = value; } }
            public decimal Tax193 { get { return this.Get<decimal>("Tax193"); } set { this["Tax193"] = value; } }
            public decimal Tax194 { get { return this.Get<decimal>("Tax194"); } set { this["Tax194"] = value; } }
            public decimal Tax195 { get { return this.Get<decimal>("Tax195"); } set { this["Tax195"] = value; } }
            public decimal Tax196 { get { return this.Get<decimal>("Tax196"); } set { this["Tax196"] = value; } }
            public decimal Tax197 { get { return this.Get<decimal>("Tax197"); } set { this["Tax197"] = value; } }
            public decimal Tax205 { get { return this.Get<decimal>("Tax205"); } set { this["Tax205"] = value; } }
            public decimal Tax206 { get { return this.Get<decimal>("Tax206"); } set { this["Tax206"] = value; } }
            public decimal Tax222 { get { return this.Get<decimal>("Tax222"); } set { this["Tax222"] = value; } }
            public decimal Tax223 { get { return this.Get<decimal>("Tax223"); } set { this["Tax223"] = value; } }
            public decimal Tax224 { get { return this.Get<decimal>("Tax224"); } set { this["Tax224"] = value; } }
            public decimal Tax261 { get { return this.Get<decimal>("Tax261"); } set { this["Tax261"] = value; } }
            public decimal Tax262 { get { return this.Get<decimal>("Tax262"); } set { this["Tax262"] = value; } }
            public decimal Tax263 { get { return this.Get<decimal>("Tax263"); } set { this["Tax263"] = value; } }
            public decimal Tax264 { get { return this.Get<decimal>("Tax264"); } set { this["Tax264"] = value; } }
            public decimal Tax265 { get { return this.Get<decimal>("Tax265"); } set { this["Tax265"] = value; } }
            public decimal Tax266 { get { return this.Get<decimal>("Tax266"); } set { this["Tax266"] = value; } }
            public decimal Tax271 { get { return this.Get<decimal>("Tax271"); } set { this["Tax271"] = value; } }
            public decimal Tax272 { get { return this.Get<decimal>("Tax272"); } set { this["Tax272"] = value; } }
            public decimal Tax273 { get { return this.Get<decimal>("Tax273"); } set { this["Tax273"] = value; } }
            public decimal Tax274 { get { return this.Get<decimal>("Tax274"); } set { this["Tax274"] = value; } }
            public decimal Tax275 { get { return this.Get<decimal>("Tax275"); } set { this["Tax275"] = value; } }
            public decimal Tax276 { get { return this.Get<decimal>("Tax276"); } set { this["Tax276"] = value; } }
            public decimal Tax290 { get { return this.Get<decimal>("Tax290"); } set { this["Tax290"] = value; } }
            public decimal Tax290_1 { get { return this.Get<decimal>("Tax290_1"); } set { this["Tax290_1"] = value; } }
            public decimal Tax290_2 { get { return this.Get<decimal>("Tax290_2"); } set { this["Tax290_2"] = value; } }
            public decimal Tax290_11 { get { return this.Get<decimal>("Tax290_11"); } set { this["Tax290_11"] = value; } }
            public decimal Tax290_12 { get { return this.Get<decimal>("Tax290_12"); } set { this["Tax290_12"] = value; } }
            public decimal Tax291 { get { return this.Get<decimal>("Tax291"); } set { this["Tax291"] = value; } }
            public decimal Tax291_1 { get { return this.Get<decimal>("Tax291_1"); } set { this["Tax291_1"] = value; } }
            public decimal Tax291_2 { get { return this.Get<decimal>("Tax291_2"); } set { this["Tax291_2"] = value; } }
            public decimal Tax291_11 { get { return this.Get<decimal>("Tax291_11"); } set { this["Tax291_11"] = value; } }
            public decimal Tax291_12 { get { return this.Get<decimal>("Tax291_12"); } set { this["Tax291_12"] = value; } }
            public decimal Tax292 { get { return this.Get<decimal>("Tax292"); } set { this["Tax292"] = value; } }
            public decimal Tax292_1 { get { return this.Get<decimal>("Tax292_1"); } set { this["Tax292_1"] = value; } }
            public decimal Tax292_2 { get { return this.Get<decimal>("Tax292_2"); } set { this["Tax292_2"] = value; } }
            public decimal Tax292_11 { get { return this.Get<decimal>("Tax292_11"); } set { this["Tax292_11"] = value; } }
            public decimal Tax292_12 { get { return this.Get<decimal>("Tax292_12"); } set { this["Tax292_12"] = value; } }
            public decimal Tax293 { get { return this.Get<decimal>("Tax293"); } set { this["Tax293"] = value; } }
            public decimal Tax294 { get { return this.Get<decimal>("Tax294"); } set { this["Tax294"] = value; } }
            public decimal Tax295 { get { return this.Get<decimal>("Tax295"); } set { this["Tax295"] = value; } }
            public decimal Tax296 { get { return this.Get<decimal>("Tax296"); } set { this["Tax296"] = value; } }
            public decimal Tax297 { get { return this.Get<decimal>("Tax297"); } set { this["Tax297"] = value; } }
            public decimal Tax999 { get { return this.Get<decimal>("Tax999"); } set { this["Tax999"] = value; } }
            public bool Is科目表示用Null() { return this.IsNull("科目表示用"); }
            public bool Is決算額Null() { return this.IsNull("決算額"); }
            public bool IsTax0Null() { return this.IsNull("Tax0"); }
            public bool IsTax5Null() { return this.IsNull("Tax5"); }
            public bool IsTax6Null() { return this.IsNull("Tax6"); }
            public bool IsTax10Null() { return this.IsNull("Tax10"); }
            public bool IsTax11Null() { return this.IsNull("Tax11"); }
            public bool IsTax12Null() { return this.IsNull("Tax12"); }
            public bool IsTax13Null() { return this.IsNull("Tax13"); }
            public bool IsTax14Null() { return this.IsNull("Tax14"); }
            public bool IsTax15Null() { return this.IsNull("Tax15"); }
            public bool IsTax16Null() { return this.IsNull("Tax16"); }
            public bool IsTax17Null() { return this.IsNull("Tax17"); }
            public bool IsTax18Null() { return this.IsNull("Tax18"); }
            public bool IsTax19Null() { return this.IsNull("Tax19"); }
            public bool IsTax20Null() { return this.IsNull("Tax20"); }
            public bool IsTax21Null() { return this.IsNull("Tax21"); }
            public bool IsTax22Null() { return this.IsNull("Tax22"); }
            public bool IsTax23Null() { return this.IsNull("Tax23"); }
            public bool IsTax24Null() { return this.IsNull("Tax24"); }
            public bool IsTax25Null() { return this.IsNull("Tax25"); }
            public bool IsTax31Null() { return this.IsNull("Tax31"); }
            public bool IsTax32Null() { return this.IsNull("Tax32"); }
            public bool IsTax33Null() { return this.IsNull("Tax33"); }
            public bool IsTax34Null() { return this.IsNull("Tax34"); }
            public bool IsTax35Null() { return this.IsNull("Tax35"); }
            public bool IsTax36Null() { return this.IsNull("Tax36"); }
            public bool IsTax41Null() { return this.IsNull("Tax41"); }
            public bool IsTax42Null() { return this.IsNull("Tax42"); }
            public bool IsTax43Null() { return this.IsNull("Tax43"); }
            public bool IsTax44Null() { return this.IsNull("Tax44"); }
            public bool IsTax45Null() { return this.IsNull("Tax45"); }
            public bool IsTax46Null() { return this.IsNull("Tax46"); }
            public bool IsTax50Null() { return this.IsNull("Tax50"); }
            public bool IsTax50_1Null() { return this.IsNull("Tax50_1"); }
            public bool IsTax50_2Null() { return this.IsNull("Tax50_2"); }
            public bool IsTax50_11Null() { return this.IsNull("Tax50_11"); }
            public bool IsTax50_12Null() { return this.IsNull("Tax50_12"); }
            public bool IsTax51Null() { return this.IsNull("Tax51"); }
            public bool IsTax51_1Null() { return this.IsNull("Tax51_1"); }
            public bool IsTax51_2Null() { return this.IsNull("Tax51_2"); }
            public bool IsTax51_11Null() { return this.IsNull("Tax51_11"); }
            public bool IsTax51_12Null() { return this.IsNull("Tax51_12"); }
            public bool IsTax52Null() { return this.IsNull("Tax52"); }
            public bool IsTax52_1Null() { return this.IsNull("Tax52_1"); }
            public bool IsTax52_2Null() { return this.IsNull("Tax52_2"); }
            public bool IsTax52_11Null() { return this.IsNull("Tax52_11"); }
            public bool IsTax52_12Null() { return this.IsNull("Tax52_12"); }
            public bool IsTax53Null() { return this.IsNull("Tax53"); }
            public bool IsTax54Null() { return this.IsNull("Tax54"); }
            public bool IsTax55Null() { return this.IsNull("Tax55"); }
            public bool IsTax56Null() { return this.IsNull("Tax56"); }
            public bool IsTax57Null() { return this.IsNull("Tax57"); }
            public bool IsTax58Null() { return this.IsNull("Tax58"); }
            public bool IsTax61Null() { return this.IsNull("Tax61"); }
            public bool IsTax62Null() { return this.IsNull("Tax62"); }
            public bool IsTax63Null() { return this.IsNull("Tax63"); }
            public bool IsTax64Null() { return this.IsNull("Tax64"); }
            public bool IsTax65Null() { return this.IsNull("Tax65"); }
            public bool IsTax66Null() { return this.IsNull("Tax66"); }
            public bool IsTax71Null() { return this.IsNull("Tax71"); }
            public bool IsTax72Null() { return this.IsNull("Tax72"); }
            public bool IsTax73Null() { return this.IsNull("Tax73"); }
            public bool IsTax74Null() { return this.IsNull("Tax74"); }
            public bool IsTax75Null() { return this.IsNull("Tax75"); }
            public bool IsTax76Null() { return this.IsNull("Tax76"); }
            public bool IsTax80Null() { return this.IsNull("Tax80"); }
            public bool IsTax90Null() { return this.IsNull("Tax90"); }
            public bool IsTax90_1Null() { return this.IsNull("Tax90_1"); }
            public bool IsTax90_2Null() { return this.IsNull("Tax90_2"); }
            public bool IsTax90_11Null() { return this.IsNull("Tax90_11"); }
            public bool IsTax90_12Null() { return this.IsNull("Tax90_12"); }
            public bool IsTax91Null() { return this.IsNull("Tax91"); }
            public bool IsTax91_1Null() { return this.IsNull("Tax91_1"); }
            public bool IsTax91_2Null() { return this.IsNull("Tax91_2"); }
            public bool IsTax91_11Null() { return this.IsNull("Tax91_11"); }
            public bool IsTax91_12Null() { return this.IsNull("Tax91_12"); }
            public bool IsTax92Null() { return this.IsNull("Tax92"); }
            public bool IsTax92_1Null() { return this.IsNull("Tax92_1"); }
            public bool IsTax92_2Null() { return this.IsNull("Tax92_2"); }
            public bool IsTax92_11Null() { return this.IsNull("Tax92_11"); }
            public bool IsTax92_12Null() { return this.IsNull("Tax92_12"); }
            public bool IsTax93Null() { return this.IsNull("Tax93"); }
            public bool IsTax94Null() { return this.IsNull("Tax94"); }
            public bool IsTax95Null() { return this.IsNull("Tax95"); }
            public bool IsTax96Null() { return this.IsNull("Tax96"); }
            public bool IsTax97Null() { return this.IsNull("Tax97"); }
            public bool IsTax105Null() { return this.IsNull("Tax105"); }
            public bool IsTax106Null() { return this.IsNull("Tax106"); }
            public bool IsTax122Null() { return this.IsNull("Tax122"); }
            public bool IsTax123Null() { return this.IsNull("Tax123"); }
            public bool IsTax124Null() { return this.IsNull("Tax124"); }
            public bool IsTax161Null() { return this.IsNull("Tax161"); }
            public bool IsTax162Null() { return this.IsNull("Tax162"); }
            public bool IsTax163Null() { return this.IsNull("Tax163"); }
            public bool IsTax164Null() { return this.IsNull("Tax164"); }
            public bool IsTax165Null() { return this.IsNull("Tax165"); }
            public bool IsTax166Null() { return this.IsNull("Tax166"); }
            public bool IsTax171Null() { return this.IsNull("Tax171"); }
            public bool IsTax172Null() { return this.IsNull("Tax172"); }
            public bool IsTax173Null() { return this.IsNull("Tax173"); }
            public bool IsTax174Null() { return this.IsNull("Tax174"); }
            public bool IsTax175Null() { return this.IsNull("Tax175"); }
            public bool IsTax176Null() { return this.IsNull("Tax176"); }
            public bool IsTax190Null() { return this.IsNull("Tax190"); }
            public bool IsTax190_1Null() { return this.IsNull("Tax190_1"); }
            public bool IsTax190_2Null() { return this.IsNull("Tax190_2"); }
            public bool IsTax190_11Null() { return this.IsNull("Tax190_11"); }
            public bool IsTax190_12Null() { return this.IsNull("Tax190_12"); }
            public bool IsTax191Null() { return this.IsNull("Tax191"); }
            public bool IsTax191_1Null() { return this.IsNull("Tax191_1"); }
            public bool IsTax191_2Null() { return this.IsNull("Tax191_2"); }
            public bool IsTax191_11Null() { return this.IsNull("Tax191_11"); }
            public bool IsTax191_12Null() { return this.IsNull("Tax191_12"); }
            public bool IsTax192Null() { return this.IsNull("Tax192"); }
            public bool IsTax192_1Null() { return this.IsNull("Tax192_1"); }
            public bool IsTax192_2Null() { return this.IsNull("Tax192_2"); }
            public bool IsTax192_11Null() { return this.IsNull("Tax192_11"); }
            public bool IsTax192_12Null() { return this.IsNull("Tax192_12"); }
            public bool IsTax193Null() { return this.IsNull("Tax193"); }
            public bool IsTax194Null() { return this.IsNull("Tax194"); }
            public bool IsTax195Null() { return this.IsNull("Tax195"); }
            public bool IsTax196Null() { return this.IsNull("Tax196"); }
            public bool IsTax197Null() { return this.IsNull("Tax197"); }
            public bool IsTax205Null() { return this.IsNull("Tax205"); }
            public bool IsTax206Null() { return this.IsNull("Tax206"); }
            public bool IsTax222Null() { return this.IsNull("Tax222"); }
            public bool IsTax223Null() { return this.IsNull("Tax223"); }
            public bool IsTax224Null() { return this.IsNull("Tax224"); }
            public bool IsTax261Null() { return this.IsNull("Tax261"); }
            public bool IsTax262Null() { return this.IsNull("Tax262"); }
            public bool IsTax263Null() { return this.IsNull("Tax263"); }
            public bool IsTax264Null() { return this.IsNull("Tax264"); }
            public bool IsTax265Null() { return this.IsNull("Tax265"); }
            public bool IsTax266Null() { return this.IsNull("Tax266"); }
            public bool IsTax271Null() { return this.IsNull("Tax271"); }
            public bool IsTax272Null() { return this.IsNull("Tax272"); }
            public bool IsTax273Null() { return this.IsNull("Tax273"); }
            public bool IsTax274Null() { return this.IsNull("Tax274"); }
            public bool IsTax275Null() { return this.IsNull("Tax275"); }
            public bool IsTax276Null() { return this.IsNull("Tax276"); }
            public bool IsTax290Null() { return this.IsNull("Tax290"); }
            public bool IsTax290_1Null() { return this.IsNull("Tax290_1"); }
            public bool IsTax290_2Null() { return this.IsNull("Tax290_2"); }
            public bool IsTax290_11Null() { return this.IsNull("Tax290_11"); }
            public bool IsTax290_12Null() { return this.IsNull("Tax290_12"); }
            public bool IsTax291Null() { return this.IsNull("Tax291"); }
            public bool IsTax291_1Null() { return this.IsNull("Tax291_1"); }
            public bool IsTax291_2Null() { return this.IsNull("Tax291_2"); }
            public bool IsTax291_11Null() { return this.IsNull("Tax291_11"); }
            public bool IsTax291_12Null() { return this.IsNull("Tax291_12"); }
            public bool IsTax292Null() { return this.IsNull("Tax292"); }
            public bool IsTax292_1Null() { return this.IsNull("Tax292_1"); }
            public bool IsTax292_2Null() { return this.IsNull("Tax292_2"); }
            public bool IsTax292_11Null() { return this.IsNull("Tax292_11"); }
            public bool IsTax292_12Null() { return this.IsNull("Tax292_12"); }
            public bool IsTax293Null() { return this.IsNull("Tax293"); }
            public bool IsTax294Null() { return this.IsNull("Tax294"); }
            public bool IsTax295Null() { return this.IsNull("Tax295"); }
            public bool IsTax296Null() { return this.IsNull("Tax296"); }
            public bool IsTax297Null() { return this.IsNull("Tax297"); }
            public bool IsTax999Null() { return this.IsNull("Tax999"); }
        }

        /// <summary>
        /// usp_TotalBalanceSheet
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_TotalBalanceSheetDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_TotalBalanceSheetRow> {

            public usp_TotalBalanceSheetDataTable() : base("usp_TotalBalanceSheet") {
            }

            protected usp_TotalBalanceSheetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Group1", typeof(string));
                this.Col("Sort", typeof(int));
                this.Col("Sort1", typeof(int));
                this.Col("Sort2", typeof(int));
                this.Col("Sort3", typeof(int));
                this.Col("Sort4", typeof(int));
                this.Col("Sort5", typeof(int));
                this.Col("Sort6", typeof(int));
                this.Col("ItemID", typeof(int));
                this.Col("補助ID", typeof(int));
                this.Col("科目性質ID", typeof(byte));
                this.Col("科目名", typeof(string));
                this.Col("科目名5", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
                this.Col("Money5", typeof(decimal));
                this.Col("Money6", typeof(decimal));
                this.Col("MoneySum1", typeof(decimal));
                this.Col("MoneySum2", typeof(decimal));
                this.Col("MoneySum3", typeof(decimal));
                this.Col("MoneySum4", typeof(decimal));
                this.Col("MoneySum5", typeof(decimal));
                this.Col("MoneySum6", typeof(decimal));
            }


            public usp_TotalBalanceSheetRow Newusp_TotalBalanceSheetRow() {
                return ((usp_TotalBalanceSheetRow)(this.NewRow()));
            }

            public void Addusp_TotalBalanceSheetRow(usp_TotalBalanceSheetRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_TotalBalanceSheetRow(builder);
            }
        }

        /// <summary>
        /// usp_TotalBalanceSheet の行
        /// </summary>
        public partial class usp_TotalBalanceSheetRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_TotalBalanceSheetRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Group1 { get { return this.Get<string>("Group1"); } set { this["Group1"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public int Sort1 { get { return this.Get<int>("Sort1"); } set { this["Sort1"] = value; } }
            public int Sort2 { get { return this.Get<int>("Sort2"); } set { this["Sort2"] = value; } }
            public int Sort3 { get { return this.Get<int>("Sort3"); } set { this["Sort3"] = value; } }
            public int Sort4 { get { return this.Get<int>("Sort4"); } set { this["Sort4"] = value; } }
            public int Sort5 { get { return this.Get<int>("Sort5"); } set { this["Sort5"] = value; } }
            public int Sort6 { get { return this.Get<int>("Sort6"); } set { this["Sort6"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int 補助ID { get { return this.Get<int>("補助ID"); } set { this["補助ID"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public string 科目名5 { get { return this.Get<string>("科目名5"); } set { this["科目名5"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public decimal Money5 { get { return this.Get<decimal>("Money5"); } set { this["Money5"] = value; } }
            public decimal Money6 { get { return this.Get<decimal>("Money6"); } set { this["Money6"] = value; } }
            public decimal MoneySum1 { get { return this.Get<decimal>("MoneySum1"); } set { this["MoneySum1"] = value; } }
            public decimal MoneySum2 { get { return this.Get<decimal>("MoneySum2"); } set { this["MoneySum2"] = value; } }
            public decimal MoneySum3 { get { return this.Get<decimal>("MoneySum3"); } set { this["MoneySum3"] = value; } }
            public decimal MoneySum4 { get { return this.Get<decimal>("MoneySum4"); } set { this["MoneySum4"] = value; } }
            public decimal MoneySum5 { get { return this.Get<decimal>("MoneySum5"); } set { this["MoneySum5"] = value; } }
            public decimal MoneySum6 { get { return this.Get<decimal>("MoneySum6"); } set { this["MoneySum6"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is補助IDNull() { return this.IsNull("補助ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public bool IsMoney5Null() { return this.IsNull("Money5"); }
            public bool IsMoney6Null() { return this.IsNull("Money6"); }
            public bool IsMoneySum1Null() { return this.IsNull("MoneySum1"); }
            public bool IsMoneySum2Null() { return this.IsNull("MoneySum2"); }
            public bool IsMoneySum3Null() { return this.IsNull("MoneySum3"); }
            public bool IsMoneySum4Null() { return this.IsNull("MoneySum4"); }
            public bool IsMoneySum5Null() { return this.IsNull("MoneySum5"); }
            public bool IsMoneySum6Null() { return this.IsNull("MoneySum6"); }
        }

        /// <summary>
        /// usp_TotalBalanceSheetRalvilor
        /// </summary>
        [global::System.Serializable()]
        public partial class usp_TotalBalanceSheetRalvilorDataTable : global::WELSAVO.KouekiZaimu6.Data.DsTableBase<usp_TotalBalanceSheetRalvilorRow> {

            public usp_TotalBalanceSheetRalvilorDataTable() : base("usp_TotalBalanceSheetRalvilor") {
            }

            protected usp_TotalBalanceSheetRalvilorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override void InitClass() {
                this.Col("Group1", typeof(string));
                this.Col("Sort", typeof(int));
                this.Col("No", typeof(int));
                this.Col("Dr科目名2", typeof(string));
                this.Col("Cr科目名2", typeof(string));
                this.Col("ItemID", typeof(int));
                this.Col("補助ID", typeof(int));
                this.Col("科目性質ID", typeof(byte));
                this.Col("科目名", typeof(string));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
                this.Col("Money5", typeof(decimal));
                this.Col("Money6", typeof(decimal));
                this.Col("Money7", typeof(decimal));
                this.Col("Money8", typeof(decimal));
                this.Col("MoneySum1", typeof(decimal));
                this.Col("MoneySum2", typeof(decimal));
                this.Col("MoneySum3", typeof(decimal));
                this.Col("MoneySum4", typeof(decimal));
                this.Col("MoneySum5", typeof(decimal));
                this.Col("MoneySum6", typeof(decimal));
                this.Col("MoneySum7", typeof(decimal));
                this.Col("MoneySum8", typeof(decimal));
            }


            public usp_TotalBalanceSheetRalvilorRow Newusp_TotalBalanceSheetRalvilorRow() {
                return ((usp_TotalBalanceSheetRalvilorRow)(this.NewRow()));
            }

            public void Addusp_TotalBalanceSheetRalvilorRow(usp_TotalBalanceSheetRalvilorRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new usp_TotalBalanceSheetRalvilorRow(builder);
            }
        }

        /// <summary>
        /// usp_TotalBalanceSheetRalvilor の行
        /// </summary>
        public partial class usp_TotalBalanceSheetRalvilorRow : global::WELSAVO.KouekiZaimu6.Data.DsRowBase {

            internal usp_TotalBalanceSheetRalvilorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Group1 { get { return this.Get<string>("Group1"); } set { this["Group1"] = value; } }
            public int Sort { get { return this.Get<int>("Sort"); } set { this["Sort"] = value; } }
            public int No { get { return this.Get<int>("No"); } set { this["No"] = value; } }
            public string Dr科目名2 { get { return this.Get<string>("Dr科目名2"); } set { this["Dr科目名2"] = value; } }
            public string Cr科目名2 { get { return this.Get<string>("Cr科目名2"); } set { this["Cr科目名2"] = value; } }
            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public int 補助ID { get { return this.Get<int>("補助ID"); } set { this["補助ID"] = value; } }
            public byte 科目性質ID { get { return this.Get<byte>("科目性質ID"); } set { this["科目性質ID"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
            public decimal Money4 { get { return this.Get<decimal>("Money4"); } set { this["Money4"] = value; } }
            public decimal Money5 { get { return this.Get<decimal>("Money5"); } set { this["Money5"] = value; } }
            public decimal Money6 { get { return this.Get<decimal>("Money6"); } set { this["Money6"] = value; } }
            public decimal Money7 { get { return this.Get<decimal>("Money7"); } set { this["Money7"] = value; } }
            public decimal Money8 { get { return this.Get<decimal>("Money8"); } set { this["Money8"] = value; } }
            public decimal MoneySum1 { get { return this.Get<decimal>("MoneySum1"); } set { this["MoneySum1"] = value; } }
            public decimal MoneySum2 { get { return this.Get<decimal>("MoneySum2"); } set { this["MoneySum2"] = value; } }
            public decimal MoneySum3 { get { return this.Get<decimal>("MoneySum3"); } set { this["MoneySum3"] = value; } }
            public decimal MoneySum4 { get { return this.Get<decimal>("MoneySum4"); } set { this["MoneySum4"] = value; } }
            public decimal MoneySum5 { get { return this.Get<decimal>("MoneySum5"); } set { this["MoneySum5"] = value; } }
            public decimal MoneySum6 { get { return this.Get<decimal>("MoneySum6"); } set { this["MoneySum6"] = value; } }
            public decimal MoneySum7 { get { return this.Get<decimal>("MoneySum7"); } set { this["MoneySum7"] = value; } }
            public decimal MoneySum8 { get { return this.Get<decimal>("MoneySum8"); } set { this["MoneySum8"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public bool Is補助IDNull() { return this.IsNull("補助ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public bool IsMoney5Null() { return this.IsNull("Money5"); }
            public bool IsMoney6Null() { return this.IsNull("Money6"); }
            public bool IsMoneySum1Null() { return this.IsNull("MoneySum1"); }
            public bool IsMoneySum2Null() { return this.IsNull("MoneySum2"); }
            public bool IsMoneySum3Null() { return this.IsNull("MoneySum3"); }
            public bool IsMoneySum4Null() { return this.IsNull("MoneySum4"); }
            public bool IsMoneySum5Null() { return this.IsNull("MoneySum5"); }
            public bool IsMoneySum6Null() { return this.IsNull("MoneySum6"); }
            public bool IsMoneySum7Null() { return this.IsNull("MoneySum7"); }
            public bool IsMoneySum8Null() { return this.IsNull("MoneySum8"); }
        }
    }
}
