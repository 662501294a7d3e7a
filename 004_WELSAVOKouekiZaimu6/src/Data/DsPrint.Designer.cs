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
            }

            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 名称Column { get { return this.Columns["名称"]; } }
            public global::System.Data.DataColumn StartBalanceColumn { get { return this.Columns["StartBalance"]; } }
            public global::System.Data.DataColumn IncrementColumn { get { return this.Columns["Increment"]; } }
            public global::System.Data.DataColumn DecreaseColumn { get { return this.Columns["Decrease"]; } }

            public FuzokuMeisaiDetailsDataRow NewFuzokuMeisaiDetailsDataRow() {
                return ((FuzokuMeisaiDetailsDataRow)(this.NewRow()));
            }

            public void AddFuzokuMeisaiDetailsDataRow(FuzokuMeisaiDetailsDataRow row) {
                this.Rows.Add(row);
            }

            public void RemoveFuzokuMeisaiDetailsDataRow(FuzokuMeisaiDetailsDataRow row) {
                this.Rows.Remove(row);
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn 金額NullColumn { get { return this.Columns["金額Null"]; } }
            public global::System.Data.DataColumn AmountInsideColumn { get { return this.Columns["AmountInside"]; } }
            public global::System.Data.DataColumn AmountTotalColumn { get { return this.Columns["AmountTotal"]; } }
            public global::System.Data.DataColumn KamokuName1Column { get { return this.Columns["KamokuName1"]; } }
            public global::System.Data.DataColumn KamokuName2Column { get { return this.Columns["KamokuName2"]; } }
            public global::System.Data.DataColumn KamokuName3Column { get { return this.Columns["KamokuName3"]; } }
            public global::System.Data.DataColumn KamokuName4Column { get { return this.Columns["KamokuName4"]; } }
            public global::System.Data.DataColumn KamokuName5Column { get { return this.Columns["KamokuName5"]; } }
            public global::System.Data.DataColumn KamokuName6Column { get { return this.Columns["KamokuName6"]; } }
            public global::System.Data.DataColumn KamokuName7Column { get { return this.Columns["KamokuName7"]; } }
            public global::System.Data.DataColumn KamokuName8Column { get { return this.Columns["KamokuName8"]; } }
            public global::System.Data.DataColumn KamokuName9Column { get { return this.Columns["KamokuName9"]; } }
            public global::System.Data.DataColumn KamokuName10Column { get { return this.Columns["KamokuName10"]; } }
            public global::System.Data.DataColumn KakoSColumn { get { return this.Columns["KakoS"]; } }
            public global::System.Data.DataColumn KakoEColumn { get { return this.Columns["KakoE"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }

            public usp_BudgetBreakdownRow Newusp_BudgetBreakdownRow() {
                return ((usp_BudgetBreakdownRow)(this.NewRow()));
            }

            public void Addusp_BudgetBreakdownRow(usp_BudgetBreakdownRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_BudgetBreakdownRow(usp_BudgetBreakdownRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool IsAmountInsideNull() { return this.IsNull("AmountInside"); }
            public void SetAmountInsideNull() { this.SetNull("AmountInside"); }
            public bool IsAmountTotalNull() { return this.IsNull("AmountTotal"); }
            public void SetAmountTotalNull() { this.SetNull("AmountTotal"); }
            public bool IsKamokuName1Null() { return this.IsNull("KamokuName1"); }
            public void SetKamokuName1Null() { this.SetNull("KamokuName1"); }
            public bool IsKamokuName2Null() { return this.IsNull("KamokuName2"); }
            public void SetKamokuName2Null() { this.SetNull("KamokuName2"); }
            public bool IsKamokuName3Null() { return this.IsNull("KamokuName3"); }
            public void SetKamokuName3Null() { this.SetNull("KamokuName3"); }
            public bool IsKamokuName4Null() { return this.IsNull("KamokuName4"); }
            public void SetKamokuName4Null() { this.SetNull("KamokuName4"); }
            public bool IsKamokuName5Null() { return this.IsNull("KamokuName5"); }
            public void SetKamokuName5Null() { this.SetNull("KamokuName5"); }
            public bool IsKamokuName6Null() { return this.IsNull("KamokuName6"); }
            public void SetKamokuName6Null() { this.SetNull("KamokuName6"); }
            public bool IsKamokuName7Null() { return this.IsNull("KamokuName7"); }
            public void SetKamokuName7Null() { this.SetNull("KamokuName7"); }
            public bool IsKamokuName8Null() { return this.IsNull("KamokuName8"); }
            public void SetKamokuName8Null() { this.SetNull("KamokuName8"); }
            public bool IsKamokuName9Null() { return this.IsNull("KamokuName9"); }
            public void SetKamokuName9Null() { this.SetNull("KamokuName9"); }
            public bool IsKamokuName10Null() { return this.IsNull("KamokuName10"); }
            public void SetKamokuName10Null() { this.SetNull("KamokuName10"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public void SetKakoSNull() { this.SetNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public void SetKakoENull() { this.SetNull("KakoE"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public void Set改頁Null() { this.SetNull("改頁"); }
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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SegIDColumn { get { return this.Columns["SegID"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn KamokuIDColumn { get { return this.Columns["KamokuID"]; } }
            public global::System.Data.DataColumn InsiderColumn { get { return this.Columns["Insider"]; } }
            public global::System.Data.DataColumn AmountColumn { get { return this.Columns["Amount"]; } }

            public usp_BudgetBreakdownBaseDataDetailRow Newusp_BudgetBreakdownBaseDataDetailRow() {
                return ((usp_BudgetBreakdownBaseDataDetailRow)(this.NewRow()));
            }

            public void Addusp_BudgetBreakdownBaseDataDetailRow(usp_BudgetBreakdownBaseDataDetailRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_BudgetBreakdownBaseDataDetailRow(usp_BudgetBreakdownBaseDataDetailRow row) {
                this.Rows.Remove(row);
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
            public void SetAmountNull() { this.SetNull("Amount"); }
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
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn 大中小細Column { get { return this.Columns["大中小細"]; } }
            public global::System.Data.DataColumn KakoSColumn { get { return this.Columns["KakoS"]; } }
            public global::System.Data.DataColumn KakoEColumn { get { return this.Columns["KakoE"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn 備考1Column { get { return this.Columns["備考1"]; } }
            public global::System.Data.DataColumn 備考2Column { get { return this.Columns["備考2"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }
            public global::System.Data.DataColumn 科目名1Column { get { return this.Columns["科目名1"]; } }
            public global::System.Data.DataColumn 科目名2Column { get { return this.Columns["科目名2"]; } }
            public global::System.Data.DataColumn 科目名3Column { get { return this.Columns["科目名3"]; } }
            public global::System.Data.DataColumn 科目名4Column { get { return this.Columns["科目名4"]; } }
            public global::System.Data.DataColumn 科目名5Column { get { return this.Columns["科目名5"]; } }
            public global::System.Data.DataColumn 科目名6Column { get { return this.Columns["科目名6"]; } }
            public global::System.Data.DataColumn 科目名7Column { get { return this.Columns["科目名7"]; } }
            public global::System.Data.DataColumn 科目名8Column { get { return this.Columns["科目名8"]; } }
            public global::System.Data.DataColumn 科目名9Column { get { return this.Columns["科目名9"]; } }
            public global::System.Data.DataColumn 科目名10Column { get { return this.Columns["科目名10"]; } }

            public usp_BudgetPrintRow Newusp_BudgetPrintRow() {
                return ((usp_BudgetPrintRow)(this.NewRow()));
            }

            public void Addusp_BudgetPrintRow(usp_BudgetPrintRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_BudgetPrintRow(usp_BudgetPrintRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is科目名Null() { return this.IsNull("科目名"); }
            public void Set科目名Null() { this.SetNull("科目名"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public void SetKakoSNull() { this.SetNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public void SetKakoENull() { this.SetNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public void Set備考1Null() { this.SetNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
            public void Set備考2Null() { this.SetNull("備考2"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public void Set改頁Null() { this.SetNull("改頁"); }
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
            public bool Is科目名8Null() { return this.IsNull("科目名8"); }
            public void Set科目名8Null() { this.SetNull("科目名8"); }
            public bool Is科目名9Null() { return this.IsNull("科目名9"); }
            public void Set科目名9Null() { this.SetNull("科目名9"); }
            public bool Is科目名10Null() { return this.IsNull("科目名10"); }
            public void Set科目名10Null() { this.SetNull("科目名10"); }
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
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
                this.Col("Money4", typeof(decimal));
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn HojyoIDColumn { get { return this.Columns["HojyoID"]; } }
            public global::System.Data.DataColumn HojyoNameColumn { get { return this.Columns["HojyoName"]; } }
            public global::System.Data.DataColumn ItemNameColumn { get { return this.Columns["ItemName"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }

            public usp_DaylyHojyoReportRow Newusp_DaylyHojyoReportRow() {
                return ((usp_DaylyHojyoReportRow)(this.NewRow()));
            }

            public void Addusp_DaylyHojyoReportRow(usp_DaylyHojyoReportRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_DaylyHojyoReportRow(usp_DaylyHojyoReportRow row) {
                this.Rows.Remove(row);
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn KamokuNameColumn { get { return this.Columns["KamokuName"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }
            public global::System.Data.DataColumn Money5Column { get { return this.Columns["Money5"]; } }
            public global::System.Data.DataColumn Money6Column { get { return this.Columns["Money6"]; } }
            public global::System.Data.DataColumn Money7Column { get { return this.Columns["Money7"]; } }
            public global::System.Data.DataColumn Money8Column { get { return this.Columns["Money8"]; } }
            public global::System.Data.DataColumn Money9Column { get { return this.Columns["Money9"]; } }
            public global::System.Data.DataColumn Money10Column { get { return this.Columns["Money10"]; } }
            public global::System.Data.DataColumn Money11Column { get { return this.Columns["Money11"]; } }
            public global::System.Data.DataColumn Money12Column { get { return this.Columns["Money12"]; } }

            public usp_DaylyReportRow Newusp_DaylyReportRow() {
                return ((usp_DaylyReportRow)(this.NewRow()));
            }

            public void Addusp_DaylyReportRow(usp_DaylyReportRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_DaylyReportRow(usp_DaylyReportRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool IsMoney5Null() { return this.IsNull("Money5"); }
            public void SetMoney5Null() { this.SetNull("Money5"); }
            public bool IsMoney6Null() { return this.IsNull("Money6"); }
            public void SetMoney6Null() { this.SetNull("Money6"); }
            public bool IsMoney7Null() { return this.IsNull("Money7"); }
            public void SetMoney7Null() { this.SetNull("Money7"); }
            public bool IsMoney8Null() { return this.IsNull("Money8"); }
            public void SetMoney8Null() { this.SetNull("Money8"); }
            public bool IsMoney9Null() { return this.IsNull("Money9"); }
            public void SetMoney9Null() { this.SetNull("Money9"); }
            public bool IsMoney10Null() { return this.IsNull("Money10"); }
            public void SetMoney10Null() { this.SetNull("Money10"); }
            public bool IsMoney11Null() { return this.IsNull("Money11"); }
            public void SetMoney11Null() { this.SetNull("Money11"); }
            public bool IsMoney12Null() { return this.IsNull("Money12"); }
            public void SetMoney12Null() { this.SetNull("Money12"); }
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 科目性質IDColumn { get { return this.Columns["科目性質ID"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }

            public usp_MonthlyBSRow Newusp_MonthlyBSRow() {
                return ((usp_MonthlyBSRow)(this.NewRow()));
            }

            public void Addusp_MonthlyBSRow(usp_MonthlyBSRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MonthlyBSRow(usp_MonthlyBSRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is科目IDNull() { return this.IsNull("科目ID"); }
            public void Set科目IDNull() { this.SetNull("科目ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public void Set科目性質IDNull() { this.SetNull("科目性質ID"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public void SetMoney4Null() { this.SetNull("Money4"); }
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
                this.Col("m1", typeof(string));
                this.Col("m2", typeof(string));
                this.Col("m3", typeof(string));
                this.Col("m4", typeof(string));
                this.Col("m5", typeof(string));
                this.Col("m6", typeof(string));
                this.Col("m7", typeof(string));
                this.Col("m8", typeof(string));
                this.Col("m9", typeof(string));
                this.Col("m10", typeof(string));
                this.Col("m11", typeof(string));
                this.Col("m12", typeof(decimal));
                this.Col("m13", typeof(decimal));
                this.Col("Ritu", typeof(decimal));
                this.Col("備考1", typeof(string));
                this.Col("備考2", typeof(string));
            }

            public global::System.Data.DataColumn SortColumn { get { return this.Columns["Sort"]; } }
            public global::System.Data.DataColumn Group1Column { get { return this.Columns["Group1"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 科目性質IDColumn { get { return this.Columns["科目性質ID"]; } }
            public global::System.Data.DataColumn 金額置換Column { get { return this.Columns["金額置換"]; } }
            public global::System.Data.DataColumn 金額置換_科目IDColumn { get { return this.Columns["金額置換_科目ID"]; } }
            public global::System.Data.DataColumn KakoSColumn { get { return this.Columns["KakoS"]; } }
            public global::System.Data.DataColumn KakoEColumn { get { return this.Columns["KakoE"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn 科目名1Column { get { return this.Columns["科目名1"]; } }
            public global::System.Data.DataColumn 科目名2Column { get { return this.Columns["科目名2"]; } }
            public global::System.Data.DataColumn 科目名3Column { get { return this.Columns["科目名3"]; } }
            public global::System.Data.DataColumn 科目名4Column { get { return this.Columns["科目名4"]; } }
            public global::System.Data.DataColumn 科目名5Column { get { return this.Columns["科目名5"]; } }
            public global::System.Data.DataColumn 科目名6Column { get { return this.Columns["科目名6"]; } }
            public global::System.Data.DataColumn 科目名7Column { get { return this.Columns["科目名7"]; } }
            public global::System.Data.DataColumn 科目名8Column { get { return this.Columns["科目名8"]; } }
            public global::System.Data.DataColumn 科目名9Column { get { return this.Columns["科目名9"]; } }
            public global::System.Data.DataColumn 科目名10Column { get { return this.Columns["科目名10"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }
            public global::System.Data.DataColumn m1Column { get { return this.Columns["m1"]; } }
            public global::System.Data.DataColumn m2Column { get { return this.Columns["m2"]; } }
            public global::System.Data.DataColumn m3Column { get { return this.Columns["m3"]; } }
            public global::System.Data.DataColumn m4Column { get { return this.Columns["m4"]; } }
            public global::System.Data.DataColumn m5Column { get { return this.Columns["m5"]; } }
            public global::System.Data.DataColumn m6Column { get { return this.Columns["m6"]; } }
            public global::System.Data.DataColumn m7Column { get { return this.Columns["m7"]; } }
            public global::System.Data.DataColumn m8Column { get { return this.Columns["m8"]; } }
            public global::System.Data.DataColumn m9Column { get { return this.Columns["m9"]; } }
            public global::System.Data.DataColumn m10Column { get { return this.Columns["m10"]; } }
            public global::System.Data.DataColumn m11Column { get { return this.Columns["m11"]; } }
            public global::System.Data.DataColumn m12Column { get { return this.Columns["m12"]; } }
            public global::System.Data.DataColumn m13Column { get { return this.Columns["m13"]; } }
            public global::System.Data.DataColumn RituColumn { get { return this.Columns["Ritu"]; } }
            public global::System.Data.DataColumn 備考1Column { get { return this.Columns["備考1"]; } }
            public global::System.Data.DataColumn 備考2Column { get { return this.Columns["備考2"]; } }

            public usp_MonthlyCFRow Newusp_MonthlyCFRow() {
                return ((usp_MonthlyCFRow)(this.NewRow()));
            }

            public void Addusp_MonthlyCFRow(usp_MonthlyCFRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MonthlyCFRow(usp_MonthlyCFRow row) {
                this.Rows.Remove(row);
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
            public string m1 { get { return this.Get<string>("m1"); } set { this["m1"] = value; } }
            public string m2 { get { return this.Get<string>("m2"); } set { this["m2"] = value; } }
            public string m3 { get { return this.Get<string>("m3"); } set { this["m3"] = value; } }
            public string m4 { get { return this.Get<string>("m4"); } set { this["m4"] = value; } }
            public string m5 { get { return this.Get<string>("m5"); } set { this["m5"] = value; } }
            public string m6 { get { return this.Get<string>("m6"); } set { this["m6"] = value; } }
            public string m7 { get { return this.Get<string>("m7"); } set { this["m7"] = value; } }
            public string m8 { get { return this.Get<string>("m8"); } set { this["m8"] = value; } }
            public string m9 { get { return this.Get<string>("m9"); } set { this["m9"] = value; } }
            public string m10 { get { return this.Get<string>("m10"); } set { this["m10"] = value; } }
            public string m11 { get { return this.Get<string>("m11"); } set { this["m11"] = value; } }
            public decimal m12 { get { return this.Get<decimal>("m12"); } set { this["m12"] = value; } }
            public decimal m13 { get { return this.Get<decimal>("m13"); } set { this["m13"] = value; } }
            public decimal Ritu { get { return this.Get<decimal>("Ritu"); } set { this["Ritu"] = value; } }
            public string 備考1 { get { return this.Get<string>("備考1"); } set { this["備考1"] = value; } }
            public string 備考2 { get { return this.Get<string>("備考2"); } set { this["備考2"] = value; } }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is科目IDNull() { return this.IsNull("科目ID"); }
            public void Set科目IDNull() { this.SetNull("科目ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public void Set科目性質IDNull() { this.SetNull("科目性質ID"); }
            public bool Is金額置換Null() { return this.IsNull("金額置換"); }
            public void Set金額置換Null() { this.SetNull("金額置換"); }
            public bool Is金額置換_科目IDNull() { return this.IsNull("金額置換_科目ID"); }
            public void Set金額置換_科目IDNull() { this.SetNull("金額置換_科目ID"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public void SetKakoSNull() { this.SetNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public void SetKakoENull() { this.SetNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public void Set改頁Null() { this.SetNull("改頁"); }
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
            public bool Is科目名8Null() { return this.IsNull("科目名8"); }
            public void Set科目名8Null() { this.SetNull("科目名8"); }
            public bool Is科目名9Null() { return this.IsNull("科目名9"); }
            public void Set科目名9Null() { this.SetNull("科目名9"); }
            public bool Is科目名10Null() { return this.IsNull("科目名10"); }
            public void Set科目名10Null() { this.SetNull("科目名10"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public void SetMoney4Null() { this.SetNull("Money4"); }
            public bool Ism1Null() { return this.IsNull("m1"); }
            public void Setm1Null() { this.SetNull("m1"); }
            public bool Ism2Null() { return this.IsNull("m2"); }
            public void Setm2Null() { this.SetNull("m2"); }
            public bool Ism3Null() { return this.IsNull("m3"); }
            public void Setm3Null() { this.SetNull("m3"); }
            public bool Ism4Null() { return this.IsNull("m4"); }
            public void Setm4Null() { this.SetNull("m4"); }
            public bool Ism5Null() { return this.IsNull("m5"); }
            public void Setm5Null() { this.SetNull("m5"); }
            public bool Ism6Null() { return this.IsNull("m6"); }
            public void Setm6Null() { this.SetNull("m6"); }
            public bool Ism7Null() { return this.IsNull("m7"); }
            public void Setm7Null() { this.SetNull("m7"); }
            public bool Ism8Null() { return this.IsNull("m8"); }
            public void Setm8Null() { this.SetNull("m8"); }
            public bool Ism9Null() { return this.IsNull("m9"); }
            public void Setm9Null() { this.SetNull("m9"); }
            public bool Ism10Null() { return this.IsNull("m10"); }
            public void Setm10Null() { this.SetNull("m10"); }
            public bool Ism11Null() { return this.IsNull("m11"); }
            public void Setm11Null() { this.SetNull("m11"); }
            public bool Ism12Null() { return this.IsNull("m12"); }
            public void Setm12Null() { this.SetNull("m12"); }
            public bool Ism13Null() { return this.IsNull("m13"); }
            public void Setm13Null() { this.SetNull("m13"); }
            public bool IsRituNull() { return this.IsNull("Ritu"); }
            public void SetRituNull() { this.SetNull("Ritu"); }
            public bool Is備考1Null() { return this.IsNull("備考1"); }
            public void Set備考1Null() { this.SetNull("備考1"); }
            public bool Is備考2Null() { return this.IsNull("備考2"); }
            public void Set備考2Null() { this.SetNull("備考2"); }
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

            public global::System.Data.DataColumn Group1Column { get { return this.Columns["Group1"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn HojyoIDColumn { get { return this.Columns["HojyoID"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn KakoSColumn { get { return this.Columns["KakoS"]; } }
            public global::System.Data.DataColumn KakoEColumn { get { return this.Columns["KakoE"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }
            public global::System.Data.DataColumn RituColumn { get { return this.Columns["Ritu"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }

            public usp_MonthlyHojyoRow Newusp_MonthlyHojyoRow() {
                return ((usp_MonthlyHojyoRow)(this.NewRow()));
            }

            public void Addusp_MonthlyHojyoRow(usp_MonthlyHojyoRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MonthlyHojyoRow(usp_MonthlyHojyoRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool IsHojyoIDNull() { return this.IsNull("HojyoID"); }
            public void SetHojyoIDNull() { this.SetNull("HojyoID"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public void SetKakoSNull() { this.SetNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public void SetKakoENull() { this.SetNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public void SetMoney4Null() { this.SetNull("Money4"); }
            public bool IsRituNull() { return this.IsNull("Ritu"); }
            public void SetRituNull() { this.SetNull("Ritu"); }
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn HojyoIDColumn { get { return this.Columns["HojyoID"]; } }
            public global::System.Data.DataColumn 集計IDColumn { get { return this.Columns["集計ID"]; } }
            public global::System.Data.DataColumn 取引先CDColumn { get { return this.Columns["取引先CD"]; } }
            public global::System.Data.DataColumn SlipDateDspStyleColumn { get { return this.Columns["SlipDateDspStyle"]; } }
            public global::System.Data.DataColumn 事業区分名Column { get { return this.Columns["事業区分名"]; } }
            public global::System.Data.DataColumn 伝票番号Column { get { return this.Columns["伝票番号"]; } }
            public global::System.Data.DataColumn 相手入力IDColumn { get { return this.Columns["相手入力ID"]; } }
            public global::System.Data.DataColumn 相手科目表示用Column { get { return this.Columns["相手科目表示用"]; } }
            public global::System.Data.DataColumn partnerHojyoCDColumn { get { return this.Columns["partnerHojyoCD"]; } }
            public global::System.Data.DataColumn 相手補助略称Column { get { return this.Columns["相手補助略称"]; } }
            public global::System.Data.DataColumn 借消費税略称Column { get { return this.Columns["借消費税略称"]; } }
            public global::System.Data.DataColumn DrSymbolColumn { get { return this.Columns["DrSymbol"]; } }
            public global::System.Data.DataColumn 貸消費税略称Column { get { return this.Columns["貸消費税略称"]; } }
            public global::System.Data.DataColumn CrSymbolColumn { get { return this.Columns["CrSymbol"]; } }
            public global::System.Data.DataColumn 借方Column { get { return this.Columns["借方"]; } }
            public global::System.Data.DataColumn 貸方Column { get { return this.Columns["貸方"]; } }
            public global::System.Data.DataColumn 残高Column { get { return this.Columns["残高"]; } }
            public global::System.Data.DataColumn 摘要その他Column { get { return this.Columns["摘要その他"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }
            public global::System.Data.DataColumn 取引先表示用Column { get { return this.Columns["取引先表示用"]; } }
            public global::System.Data.DataColumn AiteNameColumn { get { return this.Columns["AiteName"]; } }

            public usp_MotoChoRow Newusp_MotoChoRow() {
                return ((usp_MotoChoRow)(this.NewRow()));
            }

            public void Addusp_MotoChoRow(usp_MotoChoRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MotoChoRow(usp_MotoChoRow row) {
                this.Rows.Remove(row);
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
            public void Set取引先CDNull() { this.SetNull("取引先CD"); }
            public bool IsSlipDateDspStyleNull() { return this.IsNull("SlipDateDspStyle"); }
            public void SetSlipDateDspStyleNull() { this.SetNull("SlipDateDspStyle"); }
            public bool Is事業区分名Null() { return this.IsNull("事業区分名"); }
            public void Set事業区分名Null() { this.SetNull("事業区分名"); }
            public bool Is伝票番号Null() { return this.IsNull("伝票番号"); }
            public void Set伝票番号Null() { this.SetNull("伝票番号"); }
            public bool Is相手入力IDNull() { return this.IsNull("相手入力ID"); }
            public void Set相手入力IDNull() { this.SetNull("相手入力ID"); }
            public bool Is相手科目表示用Null() { return this.IsNull("相手科目表示用"); }
            public void Set相手科目表示用Null() { this.SetNull("相手科目表示用"); }
            public bool IspartnerHojyoCDNull() { return this.IsNull("partnerHojyoCD"); }
            public void SetpartnerHojyoCDNull() { this.SetNull("partnerHojyoCD"); }
            public bool Is相手補助略称Null() { return this.IsNull("相手補助略称"); }
            public void Set相手補助略称Null() { this.SetNull("相手補助略称"); }
            public bool Is借消費税略称Null() { return this.IsNull("借消費税略称"); }
            public void Set借消費税略称Null() { this.SetNull("借消費税略称"); }
            public bool IsDrSymbolNull() { return this.IsNull("DrSymbol"); }
            public void SetDrSymbolNull() { this.SetNull("DrSymbol"); }
            public bool Is貸消費税略称Null() { return this.IsNull("貸消費税略称"); }
            public void Set貸消費税略称Null() { this.SetNull("貸消費税略称"); }
            public bool IsCrSymbolNull() { return this.IsNull("CrSymbol"); }
            public void SetCrSymbolNull() { this.SetNull("CrSymbol"); }
            public bool Is借方Null() { return this.IsNull("借方"); }
            public void Set借方Null() { this.SetNull("借方"); }
            public bool Is貸方Null() { return this.IsNull("貸方"); }
            public void Set貸方Null() { this.SetNull("貸方"); }
            public bool Is残高Null() { return this.IsNull("残高"); }
            public void Set残高Null() { this.SetNull("残高"); }
            public bool Is摘要その他Null() { return this.IsNull("摘要その他"); }
            public void Set摘要その他Null() { this.SetNull("摘要その他"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public void Set摘要2Null() { this.SetNull("摘要2"); }
            public bool Is取引先表示用Null() { return this.IsNull("取引先表示用"); }
            public void Set取引先表示用Null() { this.SetNull("取引先表示用"); }
            public bool IsAiteNameNull() { return this.IsNull("AiteName"); }
            public void SetAiteNameNull() { this.SetNull("AiteName"); }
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

            public global::System.Data.DataColumn baseItemIdColumn { get { return this.Columns["baseItemId"]; } }
            public global::System.Data.DataColumn payeeCdColumn { get { return this.Columns["payeeCd"]; } }
            public global::System.Data.DataColumn itemIdColumn { get { return this.Columns["itemId"]; } }
            public global::System.Data.DataColumn slipDateDspStyleColumn { get { return this.Columns["slipDateDspStyle"]; } }
            public global::System.Data.DataColumn termNameColumn { get { return this.Columns["termName"]; } }
            public global::System.Data.DataColumn slipNoColumn { get { return this.Columns["slipNo"]; } }
            public global::System.Data.DataColumn subSegNameColumn { get { return this.Columns["subSegName"]; } }
            public global::System.Data.DataColumn aiteInpIdColumn { get { return this.Columns["aiteInpId"]; } }
            public global::System.Data.DataColumn aiteKamokuDispNameColumn { get { return this.Columns["aiteKamokuDispName"]; } }
            public global::System.Data.DataColumn aiteHojyoIDColumn { get { return this.Columns["aiteHojyoID"]; } }
            public global::System.Data.DataColumn aiteHojyoCDColumn { get { return this.Columns["aiteHojyoCD"]; } }
            public global::System.Data.DataColumn aiteHojyoNameColumn { get { return this.Columns["aiteHojyoName"]; } }
            public global::System.Data.DataColumn taxShortNameColumn { get { return this.Columns["taxShortName"]; } }
            public global::System.Data.DataColumn SymbolColumn { get { return this.Columns["Symbol"]; } }
            public global::System.Data.DataColumn drAmoColumn { get { return this.Columns["drAmo"]; } }
            public global::System.Data.DataColumn crAmoColumn { get { return this.Columns["crAmo"]; } }
            public global::System.Data.DataColumn balanceColumn { get { return this.Columns["balance"]; } }
            public global::System.Data.DataColumn remark3Column { get { return this.Columns["remark3"]; } }
            public global::System.Data.DataColumn remark1Column { get { return this.Columns["remark1"]; } }
            public global::System.Data.DataColumn remark2Column { get { return this.Columns["remark2"]; } }
            public global::System.Data.DataColumn payeeNameShortColumn { get { return this.Columns["payeeNameShort"]; } }

            public usp_MotoChoBudgetRow Newusp_MotoChoBudgetRow() {
                return ((usp_MotoChoBudgetRow)(this.NewRow()));
            }

            public void Addusp_MotoChoBudgetRow(usp_MotoChoBudgetRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MotoChoBudgetRow(usp_MotoChoBudgetRow row) {
                this.Rows.Remove(row);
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
            public void SetpayeeCdNull() { this.SetNull("payeeCd"); }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public void SetslipDateDspStyleNull() { this.SetNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public void SettermNameNull() { this.SetNull("termName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public void SetslipNoNull() { this.SetNull("slipNo"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public void SetsubSegNameNull() { this.SetNull("subSegName"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public void SetaiteInpIdNull() { this.SetNull("aiteInpId"); }
            public bool IsaiteHojyoIDNull() { return this.IsNull("aiteHojyoID"); }
            public void SetaiteHojyoIDNull() { this.SetNull("aiteHojyoID"); }
            public bool IsaiteHojyoCDNull() { return this.IsNull("aiteHojyoCD"); }
            public void SetaiteHojyoCDNull() { this.SetNull("aiteHojyoCD"); }
            public bool IsaiteHojyoNameNull() { return this.IsNull("aiteHojyoName"); }
            public void SetaiteHojyoNameNull() { this.SetNull("aiteHojyoName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public void SettaxShortNameNull() { this.SetNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public void SetSymbolNull() { this.SetNull("Symbol"); }
            public bool IsdrAmoNull() { return this.IsNull("drAmo"); }
            public void SetdrAmoNull() { this.SetNull("drAmo"); }
            public bool IscrAmoNull() { return this.IsNull("crAmo"); }
            public void SetcrAmoNull() { this.SetNull("crAmo"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public void SetbalanceNull() { this.SetNull("balance"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public void Setremark3Null() { this.SetNull("remark3"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public void Setremark1Null() { this.SetNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public void Setremark2Null() { this.SetNull("remark2"); }
            public bool IspayeeNameShortNull() { return this.IsNull("payeeNameShort"); }
            public void SetpayeeNameShortNull() { this.SetNull("payeeNameShort"); }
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

            public global::System.Data.DataColumn itemIdColumn { get { return this.Columns["itemId"]; } }
            public global::System.Data.DataColumn hojyoIdColumn { get { return this.Columns["hojyoId"]; } }
            public global::System.Data.DataColumn payeeCdColumn { get { return this.Columns["payeeCd"]; } }
            public global::System.Data.DataColumn slipDateDspStyleColumn { get { return this.Columns["slipDateDspStyle"]; } }
            public global::System.Data.DataColumn termNameColumn { get { return this.Columns["termName"]; } }
            public global::System.Data.DataColumn slipNoColumn { get { return this.Columns["slipNo"]; } }
            public global::System.Data.DataColumn subSegNameColumn { get { return this.Columns["subSegName"]; } }
            public global::System.Data.DataColumn aiteInpIdColumn { get { return this.Columns["aiteInpId"]; } }
            public global::System.Data.DataColumn aiteKamokuDispNameColumn { get { return this.Columns["aiteKamokuDispName"]; } }
            public global::System.Data.DataColumn aiteHojyoIDColumn { get { return this.Columns["aiteHojyoID"]; } }
            public global::System.Data.DataColumn aiteHojyoCDColumn { get { return this.Columns["aiteHojyoCD"]; } }
            public global::System.Data.DataColumn aiteHojyoNameColumn { get { return this.Columns["aiteHojyoName"]; } }
            public global::System.Data.DataColumn taxShortNameColumn { get { return this.Columns["taxShortName"]; } }
            public global::System.Data.DataColumn SymbolColumn { get { return this.Columns["Symbol"]; } }
            public global::System.Data.DataColumn drAmoColumn { get { return this.Columns["drAmo"]; } }
            public global::System.Data.DataColumn crAmoColumn { get { return this.Columns["crAmo"]; } }
            public global::System.Data.DataColumn balanceColumn { get { return this.Columns["balance"]; } }
            public global::System.Data.DataColumn remark3Column { get { return this.Columns["remark3"]; } }
            public global::System.Data.DataColumn remark1Column { get { return this.Columns["remark1"]; } }
            public global::System.Data.DataColumn remark2Column { get { return this.Columns["remark2"]; } }
            public global::System.Data.DataColumn payeeNameShortColumn { get { return this.Columns["payeeNameShort"]; } }

            public usp_MotoChoHojyoBudgetRow Newusp_MotoChoHojyoBudgetRow() {
                return ((usp_MotoChoHojyoBudgetRow)(this.NewRow()));
            }

            public void Addusp_MotoChoHojyoBudgetRow(usp_MotoChoHojyoBudgetRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MotoChoHojyoBudgetRow(usp_MotoChoHojyoBudgetRow row) {
                this.Rows.Remove(row);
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
            public void SetpayeeCdNull() { this.SetNull("payeeCd"); }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public void SetslipDateDspStyleNull() { this.SetNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public void SettermNameNull() { this.SetNull("termName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public void SetslipNoNull() { this.SetNull("slipNo"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public void SetsubSegNameNull() { this.SetNull("subSegName"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public void SetaiteInpIdNull() { this.SetNull("aiteInpId"); }
            public bool IsaiteHojyoIDNull() { return this.IsNull("aiteHojyoID"); }
            public void SetaiteHojyoIDNull() { this.SetNull("aiteHojyoID"); }
            public bool IsaiteHojyoCDNull() { return this.IsNull("aiteHojyoCD"); }
            public void SetaiteHojyoCDNull() { this.SetNull("aiteHojyoCD"); }
            public bool IsaiteHojyoNameNull() { return this.IsNull("aiteHojyoName"); }
            public void SetaiteHojyoNameNull() { this.SetNull("aiteHojyoName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public void SettaxShortNameNull() { this.SetNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public void SetSymbolNull() { this.SetNull("Symbol"); }
            public bool IsdrAmoNull() { return this.IsNull("drAmo"); }
            public void SetdrAmoNull() { this.SetNull("drAmo"); }
            public bool IscrAmoNull() { return this.IsNull("crAmo"); }
            public void SetcrAmoNull() { this.SetNull("crAmo"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public void SetbalanceNull() { this.SetNull("balance"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public void Setremark3Null() { this.SetNull("remark3"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public void Setremark1Null() { this.SetNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public void Setremark2Null() { this.SetNull("remark2"); }
            public bool IspayeeNameShortNull() { return this.IsNull("payeeNameShort"); }
            public void SetpayeeNameShortNull() { this.SetNull("payeeNameShort"); }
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

            public global::System.Data.DataColumn baseItemIdColumn { get { return this.Columns["baseItemId"]; } }
            public global::System.Data.DataColumn payeeCdColumn { get { return this.Columns["payeeCd"]; } }
            public global::System.Data.DataColumn itemIdColumn { get { return this.Columns["itemId"]; } }
            public global::System.Data.DataColumn slipDateDspStyleColumn { get { return this.Columns["slipDateDspStyle"]; } }
            public global::System.Data.DataColumn termNameColumn { get { return this.Columns["termName"]; } }
            public global::System.Data.DataColumn subSegNameColumn { get { return this.Columns["subSegName"]; } }
            public global::System.Data.DataColumn slipNoColumn { get { return this.Columns["slipNo"]; } }
            public global::System.Data.DataColumn aiteInpIdColumn { get { return this.Columns["aiteInpId"]; } }
            public global::System.Data.DataColumn aiteKamokuDispNameColumn { get { return this.Columns["aiteKamokuDispName"]; } }
            public global::System.Data.DataColumn taxShortNameColumn { get { return this.Columns["taxShortName"]; } }
            public global::System.Data.DataColumn SymbolColumn { get { return this.Columns["Symbol"]; } }
            public global::System.Data.DataColumn taxOutAmoColumn { get { return this.Columns["taxOutAmo"]; } }
            public global::System.Data.DataColumn taxAmoColumn { get { return this.Columns["taxAmo"]; } }
            public global::System.Data.DataColumn totalColumn { get { return this.Columns["total"]; } }
            public global::System.Data.DataColumn balanceColumn { get { return this.Columns["balance"]; } }
            public global::System.Data.DataColumn remark1Column { get { return this.Columns["remark1"]; } }
            public global::System.Data.DataColumn remark2Column { get { return this.Columns["remark2"]; } }
            public global::System.Data.DataColumn remark3Column { get { return this.Columns["remark3"]; } }
            public global::System.Data.DataColumn payeeNameShortColumn { get { return this.Columns["payeeNameShort"]; } }

            public usp_MotoChoItemTaxRow Newusp_MotoChoItemTaxRow() {
                return ((usp_MotoChoItemTaxRow)(this.NewRow()));
            }

            public void Addusp_MotoChoItemTaxRow(usp_MotoChoItemTaxRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MotoChoItemTaxRow(usp_MotoChoItemTaxRow row) {
                this.Rows.Remove(row);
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
            public void SetpayeeCdNull() { this.SetNull("payeeCd"); }
            public bool IsslipDateDspStyleNull() { return this.IsNull("slipDateDspStyle"); }
            public void SetslipDateDspStyleNull() { this.SetNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public void SettermNameNull() { this.SetNull("termName"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public void SetsubSegNameNull() { this.SetNull("subSegName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public void SetslipNoNull() { this.SetNull("slipNo"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public void SetaiteInpIdNull() { this.SetNull("aiteInpId"); }
            public bool IsaiteKamokuDispNameNull() { return this.IsNull("aiteKamokuDispName"); }
            public void SetaiteKamokuDispNameNull() { this.SetNull("aiteKamokuDispName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public void SettaxShortNameNull() { this.SetNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public void SetSymbolNull() { this.SetNull("Symbol"); }
            public bool IstaxOutAmoNull() { return this.IsNull("taxOutAmo"); }
            public void SettaxOutAmoNull() { this.SetNull("taxOutAmo"); }
            public bool IstaxAmoNull() { return this.IsNull("taxAmo"); }
            public void SettaxAmoNull() { this.SetNull("taxAmo"); }
            public bool IstotalNull() { return this.IsNull("total"); }
            public void SettotalNull() { this.SetNull("total"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public void SetbalanceNull() { this.SetNull("balance"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public void Setremark1Null() { this.SetNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public void Setremark2Null() { this.SetNull("remark2"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public void Setremark3Null() { this.SetNull("remark3"); }
            public bool IspayeeNameShortNull() { return this.IsNull("payeeNameShort"); }
            public void SetpayeeNameShortNull() { this.SetNull("payeeNameShort"); }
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

            public global::System.Data.DataColumn baseItemIdColumn { get { return this.Columns["baseItemId"]; } }
            public global::System.Data.DataColumn slipDateDspStyleColumn { get { return this.Columns["slipDateDspStyle"]; } }
            public global::System.Data.DataColumn termNameColumn { get { return this.Columns["termName"]; } }
            public global::System.Data.DataColumn subSegNameColumn { get { return this.Columns["subSegName"]; } }
            public global::System.Data.DataColumn slipNoColumn { get { return this.Columns["slipNo"]; } }
            public global::System.Data.DataColumn aiteInpIdColumn { get { return this.Columns["aiteInpId"]; } }
            public global::System.Data.DataColumn aiteKamokuDispNameColumn { get { return this.Columns["aiteKamokuDispName"]; } }
            public global::System.Data.DataColumn taxShortNameColumn { get { return this.Columns["taxShortName"]; } }
            public global::System.Data.DataColumn SymbolColumn { get { return this.Columns["Symbol"]; } }
            public global::System.Data.DataColumn taxOutAmoColumn { get { return this.Columns["taxOutAmo"]; } }
            public global::System.Data.DataColumn taxAmoColumn { get { return this.Columns["taxAmo"]; } }
            public global::System.Data.DataColumn totalColumn { get { return this.Columns["total"]; } }
            public global::System.Data.DataColumn balanceColumn { get { return this.Columns["balance"]; } }
            public global::System.Data.DataColumn remark1Column { get { return this.Columns["remark1"]; } }
            public global::System.Data.DataColumn remark2Column { get { return this.Columns["remark2"]; } }
            public global::System.Data.DataColumn remark3Column { get { return this.Columns["remark3"]; } }

            public usp_MotoChoTaxRow Newusp_MotoChoTaxRow() {
                return ((usp_MotoChoTaxRow)(this.NewRow()));
            }

            public void Addusp_MotoChoTaxRow(usp_MotoChoTaxRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_MotoChoTaxRow(usp_MotoChoTaxRow row) {
                this.Rows.Remove(row);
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
            public void SetslipDateDspStyleNull() { this.SetNull("slipDateDspStyle"); }
            public bool IstermNameNull() { return this.IsNull("termName"); }
            public void SettermNameNull() { this.SetNull("termName"); }
            public bool IssubSegNameNull() { return this.IsNull("subSegName"); }
            public void SetsubSegNameNull() { this.SetNull("subSegName"); }
            public bool IsslipNoNull() { return this.IsNull("slipNo"); }
            public void SetslipNoNull() { this.SetNull("slipNo"); }
            public bool IsaiteInpIdNull() { return this.IsNull("aiteInpId"); }
            public void SetaiteInpIdNull() { this.SetNull("aiteInpId"); }
            public bool IsaiteKamokuDispNameNull() { return this.IsNull("aiteKamokuDispName"); }
            public void SetaiteKamokuDispNameNull() { this.SetNull("aiteKamokuDispName"); }
            public bool IstaxShortNameNull() { return this.IsNull("taxShortName"); }
            public void SettaxShortNameNull() { this.SetNull("taxShortName"); }
            public bool IsSymbolNull() { return this.IsNull("Symbol"); }
            public void SetSymbolNull() { this.SetNull("Symbol"); }
            public bool IstaxOutAmoNull() { return this.IsNull("taxOutAmo"); }
            public void SettaxOutAmoNull() { this.SetNull("taxOutAmo"); }
            public bool IstaxAmoNull() { return this.IsNull("taxAmo"); }
            public void SettaxAmoNull() { this.SetNull("taxAmo"); }
            public bool IstotalNull() { return this.IsNull("total"); }
            public void SettotalNull() { this.SetNull("total"); }
            public bool IsbalanceNull() { return this.IsNull("balance"); }
            public void SetbalanceNull() { this.SetNull("balance"); }
            public bool Isremark1Null() { return this.IsNull("remark1"); }
            public void Setremark1Null() { this.SetNull("remark1"); }
            public bool Isremark2Null() { return this.IsNull("remark2"); }
            public void Setremark2Null() { this.SetNull("remark2"); }
            public bool Isremark3Null() { return this.IsNull("remark3"); }
            public void Setremark3Null() { this.SetNull("remark3"); }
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 科目性質IDColumn { get { return this.Columns["科目性質ID"]; } }
            public global::System.Data.DataColumn KakoSColumn { get { return this.Columns["KakoS"]; } }
            public global::System.Data.DataColumn KakoEColumn { get { return this.Columns["KakoE"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }
            public global::System.Data.DataColumn 科目名1Column { get { return this.Columns["科目名1"]; } }
            public global::System.Data.DataColumn 科目名2Column { get { return this.Columns["科目名2"]; } }
            public global::System.Data.DataColumn 科目名3Column { get { return this.Columns["科目名3"]; } }
            public global::System.Data.DataColumn 科目名4Column { get { return this.Columns["科目名4"]; } }
            public global::System.Data.DataColumn 科目名5Column { get { return this.Columns["科目名5"]; } }
            public global::System.Data.DataColumn 科目名6Column { get { return this.Columns["科目名6"]; } }
            public global::System.Data.DataColumn 科目名7Column { get { return this.Columns["科目名7"]; } }

            public usp_SettlementBSRow Newusp_SettlementBSRow() {
                return ((usp_SettlementBSRow)(this.NewRow()));
            }

            public void Addusp_SettlementBSRow(usp_SettlementBSRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SettlementBSRow(usp_SettlementBSRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is科目IDNull() { return this.IsNull("科目ID"); }
            public void Set科目IDNull() { this.SetNull("科目ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public void Set科目性質IDNull() { this.SetNull("科目性質ID"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public void SetKakoSNull() { this.SetNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public void SetKakoENull() { this.SetNull("KakoE"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public void Set改頁Null() { this.SetNull("改頁"); }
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 罫線Column { get { return this.Columns["罫線"]; } }
            public global::System.Data.DataColumn 改頁Column { get { return this.Columns["改頁"]; } }
            public global::System.Data.DataColumn KakoSColumn { get { return this.Columns["KakoS"]; } }
            public global::System.Data.DataColumn KakoEColumn { get { return this.Columns["KakoE"]; } }
            public global::System.Data.DataColumn KamokuName1Column { get { return this.Columns["KamokuName1"]; } }
            public global::System.Data.DataColumn KamokuName2Column { get { return this.Columns["KamokuName2"]; } }
            public global::System.Data.DataColumn KamokuName3Column { get { return this.Columns["KamokuName3"]; } }
            public global::System.Data.DataColumn KamokuName4Column { get { return this.Columns["KamokuName4"]; } }
            public global::System.Data.DataColumn KamokuName5Column { get { return this.Columns["KamokuName5"]; } }
            public global::System.Data.DataColumn KamokuName6Column { get { return this.Columns["KamokuName6"]; } }
            public global::System.Data.DataColumn KamokuName7Column { get { return this.Columns["KamokuName7"]; } }
            public global::System.Data.DataColumn KamokuName8Column { get { return this.Columns["KamokuName8"]; } }
            public global::System.Data.DataColumn KamokuName9Column { get { return this.Columns["KamokuName9"]; } }
            public global::System.Data.DataColumn KamokuName10Column { get { return this.Columns["KamokuName10"]; } }
            public global::System.Data.DataColumn AmountInsideColumn { get { return this.Columns["AmountInside"]; } }
            public global::System.Data.DataColumn AmountTotalColumn { get { return this.Columns["AmountTotal"]; } }
            public global::System.Data.DataColumn 金額NullColumn { get { return this.Columns["金額Null"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }

            public usp_SettlementBreakdownRow Newusp_SettlementBreakdownRow() {
                return ((usp_SettlementBreakdownRow)(this.NewRow()));
            }

            public void Addusp_SettlementBreakdownRow(usp_SettlementBreakdownRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SettlementBreakdownRow(usp_SettlementBreakdownRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is罫線Null() { return this.IsNull("罫線"); }
            public void Set罫線Null() { this.SetNull("罫線"); }
            public bool Is改頁Null() { return this.IsNull("改頁"); }
            public void Set改頁Null() { this.SetNull("改頁"); }
            public bool IsKakoSNull() { return this.IsNull("KakoS"); }
            public void SetKakoSNull() { this.SetNull("KakoS"); }
            public bool IsKakoENull() { return this.IsNull("KakoE"); }
            public void SetKakoENull() { this.SetNull("KakoE"); }
            public bool IsKamokuName1Null() { return this.IsNull("KamokuName1"); }
            public void SetKamokuName1Null() { this.SetNull("KamokuName1"); }
            public bool IsKamokuName2Null() { return this.IsNull("KamokuName2"); }
            public void SetKamokuName2Null() { this.SetNull("KamokuName2"); }
            public bool IsKamokuName3Null() { return this.IsNull("KamokuName3"); }
            public void SetKamokuName3Null() { this.SetNull("KamokuName3"); }
            public bool IsKamokuName4Null() { return this.IsNull("KamokuName4"); }
            public void SetKamokuName4Null() { this.SetNull("KamokuName4"); }
            public bool IsKamokuName5Null() { return this.IsNull("KamokuName5"); }
            public void SetKamokuName5Null() { this.SetNull("KamokuName5"); }
            public bool IsKamokuName6Null() { return this.IsNull("KamokuName6"); }
            public void SetKamokuName6Null() { this.SetNull("KamokuName6"); }
            public bool IsKamokuName7Null() { return this.IsNull("KamokuName7"); }
            public void SetKamokuName7Null() { this.SetNull("KamokuName7"); }
            public bool IsKamokuName8Null() { return this.IsNull("KamokuName8"); }
            public void SetKamokuName8Null() { this.SetNull("KamokuName8"); }
            public bool IsKamokuName9Null() { return this.IsNull("KamokuName9"); }
            public void SetKamokuName9Null() { this.SetNull("KamokuName9"); }
            public bool IsKamokuName10Null() { return this.IsNull("KamokuName10"); }
            public void SetKamokuName10Null() { this.SetNull("KamokuName10"); }
            public bool IsAmountInsideNull() { return this.IsNull("AmountInside"); }
            public void SetAmountInsideNull() { this.SetNull("AmountInside"); }
            public bool IsAmountTotalNull() { return this.IsNull("AmountTotal"); }
            public void SetAmountTotalNull() { this.SetNull("AmountTotal"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public void SetMoney4Null() { this.SetNull("Money4"); }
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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn SegIDColumn { get { return this.Columns["SegID"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn KamokuIDColumn { get { return this.Columns["KamokuID"]; } }
            public global::System.Data.DataColumn InsiderColumn { get { return this.Columns["Insider"]; } }
            public global::System.Data.DataColumn AmountColumn { get { return this.Columns["Amount"]; } }

            public usp_SettlementBreakdownBaseDataDetailRow Newusp_SettlementBreakdownBaseDataDetailRow() {
                return ((usp_SettlementBreakdownBaseDataDetailRow)(this.NewRow()));
            }

            public void Addusp_SettlementBreakdownBaseDataDetailRow(usp_SettlementBreakdownBaseDataDetailRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SettlementBreakdownBaseDataDetailRow(usp_SettlementBreakdownBaseDataDetailRow row) {
                this.Rows.Remove(row);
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
            public void SetAmountNull() { this.SetNull("Amount"); }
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

            public global::System.Data.DataColumn idColumn { get { return this.Columns["id"]; } }
            public global::System.Data.DataColumn 伝票日付Column { get { return this.Columns["伝票日付"]; } }
            public global::System.Data.DataColumn 伝票番号Column { get { return this.Columns["伝票番号"]; } }
            public global::System.Data.DataColumn SearchNoColumn { get { return this.Columns["SearchNo"]; } }
            public global::System.Data.DataColumn 事業区分IDColumn { get { return this.Columns["事業区分ID"]; } }
            public global::System.Data.DataColumn PrintDspNameColumn { get { return this.Columns["PrintDspName"]; } }
            public global::System.Data.DataColumn 会計区分名称Column { get { return this.Columns["会計区分名称"]; } }
            public global::System.Data.DataColumn 事業区分名称Column { get { return this.Columns["事業区分名称"]; } }
            public global::System.Data.DataColumn DrItemIDColumn { get { return this.Columns["DrItemID"]; } }
            public global::System.Data.DataColumn 借入力IDColumn { get { return this.Columns["借入力ID"]; } }
            public global::System.Data.DataColumn 借科目名Column { get { return this.Columns["借科目名"]; } }
            public global::System.Data.DataColumn DrHojyoCDColumn { get { return this.Columns["DrHojyoCD"]; } }
            public global::System.Data.DataColumn 借補助名Column { get { return this.Columns["借補助名"]; } }
            public global::System.Data.DataColumn 借金額Column { get { return this.Columns["借金額"]; } }
            public global::System.Data.DataColumn 借消費税IDColumn { get { return this.Columns["借消費税ID"]; } }
            public global::System.Data.DataColumn DrSymbolColumn { get { return this.Columns["DrSymbol"]; } }
            public global::System.Data.DataColumn 借取引先CDColumn { get { return this.Columns["借取引先CD"]; } }
            public global::System.Data.DataColumn 借取引先名Column { get { return this.Columns["借取引先名"]; } }
            public global::System.Data.DataColumn CrItemIDColumn { get { return this.Columns["CrItemID"]; } }
            public global::System.Data.DataColumn 貸入力IDColumn { get { return this.Columns["貸入力ID"]; } }
            public global::System.Data.DataColumn 貸科目名Column { get { return this.Columns["貸科目名"]; } }
            public global::System.Data.DataColumn CrHojyoCDColumn { get { return this.Columns["CrHojyoCD"]; } }
            public global::System.Data.DataColumn 貸補助名Column { get { return this.Columns["貸補助名"]; } }
            public global::System.Data.DataColumn 貸金額Column { get { return this.Columns["貸金額"]; } }
            public global::System.Data.DataColumn 貸消費税IDColumn { get { return this.Columns["貸消費税ID"]; } }
            public global::System.Data.DataColumn CrSymbolColumn { get { return this.Columns["CrSymbol"]; } }
            public global::System.Data.DataColumn 貸取引先CDColumn { get { return this.Columns["貸取引先CD"]; } }
            public global::System.Data.DataColumn 貸取引先名Column { get { return this.Columns["貸取引先名"]; } }
            public global::System.Data.DataColumn 摘要1Column { get { return this.Columns["摘要1"]; } }
            public global::System.Data.DataColumn 摘要2Column { get { return this.Columns["摘要2"]; } }

            public usp_SlipReportRow Newusp_SlipReportRow() {
                return ((usp_SlipReportRow)(this.NewRow()));
            }

            public void Addusp_SlipReportRow(usp_SlipReportRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_SlipReportRow(usp_SlipReportRow row) {
                this.Rows.Remove(row);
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
            public void SetDrItemIDNull() { this.SetNull("DrItemID"); }
            public bool Is借入力IDNull() { return this.IsNull("借入力ID"); }
            public void Set借入力IDNull() { this.SetNull("借入力ID"); }
            public bool Is借科目名Null() { return this.IsNull("借科目名"); }
            public void Set借科目名Null() { this.SetNull("借科目名"); }
            public bool IsDrHojyoCDNull() { return this.IsNull("DrHojyoCD"); }
            public void SetDrHojyoCDNull() { this.SetNull("DrHojyoCD"); }
            public bool Is借補助名Null() { return this.IsNull("借補助名"); }
            public void Set借補助名Null() { this.SetNull("借補助名"); }
            public bool Is借金額Null() { return this.IsNull("借金額"); }
            public void Set借金額Null() { this.SetNull("借金額"); }
            public bool Is借消費税IDNull() { return this.IsNull("借消費税ID"); }
            public void Set借消費税IDNull() { this.SetNull("借消費税ID"); }
            public bool IsDrSymbolNull() { return this.IsNull("DrSymbol"); }
            public void SetDrSymbolNull() { this.SetNull("DrSymbol"); }
            public bool Is借取引先CDNull() { return this.IsNull("借取引先CD"); }
            public void Set借取引先CDNull() { this.SetNull("借取引先CD"); }
            public bool Is借取引先名Null() { return this.IsNull("借取引先名"); }
            public void Set借取引先名Null() { this.SetNull("借取引先名"); }
            public bool IsCrItemIDNull() { return this.IsNull("CrItemID"); }
            public void SetCrItemIDNull() { this.SetNull("CrItemID"); }
            public bool Is貸入力IDNull() { return this.IsNull("貸入力ID"); }
            public void Set貸入力IDNull() { this.SetNull("貸入力ID"); }
            public bool Is貸科目名Null() { return this.IsNull("貸科目名"); }
            public void Set貸科目名Null() { this.SetNull("貸科目名"); }
            public bool IsCrHojyoCDNull() { return this.IsNull("CrHojyoCD"); }
            public void SetCrHojyoCDNull() { this.SetNull("CrHojyoCD"); }
            public bool Is貸補助名Null() { return this.IsNull("貸補助名"); }
            public void Set貸補助名Null() { this.SetNull("貸補助名"); }
            public bool Is貸金額Null() { return this.IsNull("貸金額"); }
            public void Set貸金額Null() { this.SetNull("貸金額"); }
            public bool Is貸消費税IDNull() { return this.IsNull("貸消費税ID"); }
            public void Set貸消費税IDNull() { this.SetNull("貸消費税ID"); }
            public bool IsCrSymbolNull() { return this.IsNull("CrSymbol"); }
            public void SetCrSymbolNull() { this.SetNull("CrSymbol"); }
            public bool Is貸取引先CDNull() { return this.IsNull("貸取引先CD"); }
            public void Set貸取引先CDNull() { this.SetNull("貸取引先CD"); }
            public bool Is貸取引先名Null() { return this.IsNull("貸取引先名"); }
            public void Set貸取引先名Null() { this.SetNull("貸取引先名"); }
            public bool Is摘要1Null() { return this.IsNull("摘要1"); }
            public void Set摘要1Null() { this.SetNull("摘要1"); }
            public bool Is摘要2Null() { return this.IsNull("摘要2"); }
            public void Set摘要2Null() { this.SetNull("摘要2"); }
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
                this.Col("ItemID", typeof(int));
                this.Col("科目ID", typeof(string));
                this.Col("科目名", typeof(string));
                this.Col("HojyoID", typeof(int));
                this.Col("消費税ID", typeof(int));
                this.Col("Money1", typeof(decimal));
                this.Col("Money2", typeof(decimal));
                this.Col("Money3", typeof(decimal));
            }

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 科目IDColumn { get { return this.Columns["科目ID"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn HojyoIDColumn { get { return this.Columns["HojyoID"]; } }
            public global::System.Data.DataColumn 消費税IDColumn { get { return this.Columns["消費税ID"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }

            public usp_TaxDiffListRow Newusp_TaxDiffListRow() {
                return ((usp_TaxDiffListRow)(this.NewRow()));
            }

            public void Addusp_TaxDiffListRow(usp_TaxDiffListRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_TaxDiffListRow(usp_TaxDiffListRow row) {
                this.Rows.Remove(row);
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

            public int ItemID { get { return this.Get<int>("ItemID"); } set { this["ItemID"] = value; } }
            public string 科目ID { get { return this.Get<string>("科目ID"); } set { this["科目ID"] = value; } }
            public string 科目名 { get { return this.Get<string>("科目名"); } set { this["科目名"] = value; } }
            public int HojyoID { get { return this.Get<int>("HojyoID"); } set { this["HojyoID"] = value; } }
            public int 消費税ID { get { return this.Get<int>("消費税ID"); } set { this["消費税ID"] = value; } }
            public decimal Money1 { get { return this.Get<decimal>("Money1"); } set { this["Money1"] = value; } }
            public decimal Money2 { get { return this.Get<decimal>("Money2"); } set { this["Money2"] = value; } }
            public decimal Money3 { get { return this.Get<decimal>("Money3"); } set { this["Money3"] = value; } }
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

            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 大中小細Column { get { return this.Columns["大中小細"]; } }
            public global::System.Data.DataColumn 資負正収支Column { get { return this.Columns["資負正収支"]; } }
            public global::System.Data.DataColumn 科目表示用Column { get { return this.Columns["科目表示用"]; } }
            public global::System.Data.DataColumn 決算額Column { get { return this.Columns["決算額"]; } }
            public global::System.Data.DataColumn Tax0Column { get { return this.Columns["Tax0"]; } }
            public global::System.Data.DataColumn Tax5Column { get { return this.Columns["Tax5"]; } }
            public global::System.Data.DataColumn Tax6Column { get { return this.Columns["Tax6"]; } }
            public global::System.Data.DataColumn Tax10Column { get { return this.Columns["Tax10"]; } }
            public global::System.Data.DataColumn Tax11Column { get { return this.Columns["Tax11"]; } }
            public global::System.Data.DataColumn Tax12Column { get { return this.Columns["Tax12"]; } }
            public global::System.Data.DataColumn Tax13Column { get { return this.Columns["Tax13"]; } }
            public global::System.Data.DataColumn Tax14Column { get { return this.Columns["Tax14"]; } }
            public global::System.Data.DataColumn Tax15Column { get { return this.Columns["Tax15"]; } }
            public global::System.Data.DataColumn Tax16Column { get { return this.Columns["Tax16"]; } }
            public global::System.Data.DataColumn Tax17Column { get { return this.Columns["Tax17"]; } }
            public global::System.Data.DataColumn Tax18Column { get { return this.Columns["Tax18"]; } }
            public global::System.Data.DataColumn Tax19Column { get { return this.Columns["Tax19"]; } }
            public global::System.Data.DataColumn Tax20Column { get { return this.Columns["Tax20"]; } }
            public global::System.Data.DataColumn Tax21Column { get { return this.Columns["Tax21"]; } }
            public global::System.Data.DataColumn Tax22Column { get { return this.Columns["Tax22"]; } }
            public global::System.Data.DataColumn Tax23Column { get { return this.Columns["Tax23"]; } }
            public global::System.Data.DataColumn Tax24Column { get { return this.Columns["Tax24"]; } }
            public global::System.Data.DataColumn Tax25Column { get { return this.Columns["Tax25"]; } }
            public global::System.Data.DataColumn Tax31Column { get { return this.Columns["Tax31"]; } }
            public global::System.Data.DataColumn Tax32Column { get { return this.Columns["Tax32"]; } }
            public global::System.Data.DataColumn Tax33Column { get { return this.Columns["Tax33"]; } }
            public global::System.Data.DataColumn Tax34Column { get { return this.Columns["Tax34"]; } }
            public global::System.Data.DataColumn Tax35Column { get { return this.Columns["Tax35"]; } }
            public global::System.Data.DataColumn Tax36Column { get { return this.Columns["Tax36"]; } }
            public global::System.Data.DataColumn Tax41Column { get { return this.Columns["Tax41"]; } }
            public global::System.Data.DataColumn Tax42Column { get { return this.Columns["Tax42"]; } }
            public global::System.Data.DataColumn Tax43Column { get { return this.Columns["Tax43"]; } }
            public global::System.Data.DataColumn Tax44Column { get { return this.Columns["Tax44"]; } }
            public global::System.Data.DataColumn Tax45Column { get { return this.Columns["Tax45"]; } }
            public global::System.Data.DataColumn Tax46Column { get { return this.Columns["Tax46"]; } }
            public global::System.Data.DataColumn Tax50Column { get { return this.Columns["Tax50"]; } }
            public global::System.Data.DataColumn Tax50_1Column { get { return this.Columns["Tax50_1"]; } }
            public global::System.Data.DataColumn Tax50_2Column { get { return this.Columns["Tax50_2"]; } }
            public global::System.Data.DataColumn Tax50_11Column { get { return this.Columns["Tax50_11"]; } }
            public global::System.Data.DataColumn Tax50_12Column { get { return this.Columns["Tax50_12"]; } }
            public global::System.Data.DataColumn Tax51Column { get { return this.Columns["Tax51"]; } }
            public global::System.Data.DataColumn Tax51_1Column { get { return this.Columns["Tax51_1"]; } }
            public global::System.Data.DataColumn Tax51_2Column { get { return this.Columns["Tax51_2"]; } }
            public global::System.Data.DataColumn Tax51_11Column { get { return this.Columns["Tax51_11"]; } }
            public global::System.Data.DataColumn Tax51_12Column { get { return this.Columns["Tax51_12"]; } }
            public global::System.Data.DataColumn Tax52Column { get { return this.Columns["Tax52"]; } }
            public global::System.Data.DataColumn Tax52_1Column { get { return this.Columns["Tax52_1"]; } }
            public global::System.Data.DataColumn Tax52_2Column { get { return this.Columns["Tax52_2"]; } }
            public global::System.Data.DataColumn Tax52_11Column { get { return this.Columns["Tax52_11"]; } }
            public global::System.Data.DataColumn Tax52_12Column { get { return this.Columns["Tax52_12"]; } }
            public global::System.Data.DataColumn Tax53Column { get { return this.Columns["Tax53"]; } }
            public global::System.Data.DataColumn Tax54Column { get { return this.Columns["Tax54"]; } }
            public global::System.Data.DataColumn Tax55Column { get { return this.Columns["Tax55"]; } }
            public global::System.Data.DataColumn Tax56Column { get { return this.Columns["Tax56"]; } }
            public global::System.Data.DataColumn Tax57Column { get { return this.Columns["Tax57"]; } }
            public global::System.Data.DataColumn Tax58Column { get { return this.Columns["Tax58"]; } }
            public global::System.Data.DataColumn Tax61Column { get { return this.Columns["Tax61"]; } }
            public global::System.Data.DataColumn Tax62Column { get { return this.Columns["Tax62"]; } }
            public global::System.Data.DataColumn Tax63Column { get { return this.Columns["Tax63"]; } }
            public global::System.Data.DataColumn Tax64Column { get { return this.Columns["Tax64"]; } }
            public global::System.Data.DataColumn Tax65Column { get { return this.Columns["Tax65"]; } }
            public global::System.Data.DataColumn Tax66Column { get { return this.Columns["Tax66"]; } }
            public global::System.Data.DataColumn Tax71Column { get { return this.Columns["Tax71"]; } }
            public global::System.Data.DataColumn Tax72Column { get { return this.Columns["Tax72"]; } }
            public global::System.Data.DataColumn Tax73Column { get { return this.Columns["Tax73"]; } }
            public global::System.Data.DataColumn Tax74Column { get { return this.Columns["Tax74"]; } }
            public global::System.Data.DataColumn Tax75Column { get { return this.Columns["Tax75"]; } }
            public global::System.Data.DataColumn Tax76Column { get { return this.Columns["Tax76"]; } }
            public global::System.Data.DataColumn Tax80Column { get { return this.Columns["Tax80"]; } }
            public global::System.Data.DataColumn Tax90Column { get { return this.Columns["Tax90"]; } }
            public global::System.Data.DataColumn Tax90_1Column { get { return this.Columns["Tax90_1"]; } }
            public global::System.Data.DataColumn Tax90_2Column { get { return this.Columns["Tax90_2"]; } }
            public global::System.Data.DataColumn Tax90_11Column { get { return this.Columns["Tax90_11"]; } }
            public global::System.Data.DataColumn Tax90_12Column { get { return this.Columns["Tax90_12"]; } }
            public global::System.Data.DataColumn Tax91Column { get { return this.Columns["Tax91"]; } }
            public global::System.Data.DataColumn Tax91_1Column { get { return this.Columns["Tax91_1"]; } }
            public global::System.Data.DataColumn Tax91_2Column { get { return this.Columns["Tax91_2"]; } }
            public global::System.Data.DataColumn Tax91_11Column { get { return this.Columns["Tax91_11"]; } }
            public global::System.Data.DataColumn Tax91_12Column { get { return this.Columns["Tax91_12"]; } }
            public global::System.Data.DataColumn Tax92Column { get { return this.Columns["Tax92"]; } }
            public global::System.Data.DataColumn Tax92_1Column { get { return this.Columns["Tax92_1"]; } }
            public global::System.Data.DataColumn Tax92_2Column { get { return this.Columns["Tax92_2"]; } }
            public global::System.Data.DataColumn Tax92_11Column { get { return this.Columns["Tax92_11"]; } }
            public global::System.Data.DataColumn Tax92_12Column { get { return this.Columns["Tax92_12"]; } }
            public global::System.Data.DataColumn Tax93Column { get { return this.Columns["Tax93"]; } }
            public global::System.Data.DataColumn Tax94Column { get { return this.Columns["Tax94"]; } }
            public global::System.Data.DataColumn Tax95Column { get { return this.Columns["Tax95"]; } }
            public global::System.Data.DataColumn Tax96Column { get { return this.Columns["Tax96"]; } }
            public global::System.Data.DataColumn Tax97Column { get { return this.Columns["Tax97"]; } }
            public global::System.Data.DataColumn Tax105Column { get { return this.Columns["Tax105"]; } }
            public global::System.Data.DataColumn Tax106Column { get { return this.Columns["Tax106"]; } }
            public global::System.Data.DataColumn Tax122Column { get { return this.Columns["Tax122"]; } }
            public global::System.Data.DataColumn Tax123Column { get { return this.Columns["Tax123"]; } }
            public global::System.Data.DataColumn Tax124Column { get { return this.Columns["Tax124"]; } }
            public global::System.Data.DataColumn Tax161Column { get { return this.Columns["Tax161"]; } }
            public global::System.Data.DataColumn Tax162Column { get { return this.Columns["Tax162"]; } }
            public global::System.Data.DataColumn Tax163Column { get { return this.Columns["Tax163"]; } }
            public global::System.Data.DataColumn Tax164Column { get { return this.Columns["Tax164"]; } }
            public global::System.Data.DataColumn Tax165Column { get { return this.Columns["Tax165"]; } }
            public global::System.Data.DataColumn Tax166Column { get { return this.Columns["Tax166"]; } }
            public global::System.Data.DataColumn Tax171Column { get { return this.Columns["Tax171"]; } }
            public global::System.Data.DataColumn Tax172Column { get { return this.Columns["Tax172"]; } }
            public global::System.Data.DataColumn Tax173Column { get { return this.Columns["Tax173"]; } }
            public global::System.Data.DataColumn Tax174Column { get { return this.Columns["Tax174"]; } }
            public global::System.Data.DataColumn Tax175Column { get { return this.Columns["Tax175"]; } }
            public global::System.Data.DataColumn Tax176Column { get { return this.Columns["Tax176"]; } }
            public global::System.Data.DataColumn Tax190Column { get { return this.Columns["Tax190"]; } }
            public global::System.Data.DataColumn Tax190_1Column { get { return this.Columns["Tax190_1"]; } }
            public global::System.Data.DataColumn Tax190_2Column { get { return this.Columns["Tax190_2"]; } }
            public global::System.Data.DataColumn Tax190_11Column { get { return this.Columns["Tax190_11"]; } }
            public global::System.Data.DataColumn Tax190_12Column { get { return this.Columns["Tax190_12"]; } }
            public global::System.Data.DataColumn Tax191Column { get { return this.Columns["Tax191"]; } }
            public global::System.Data.DataColumn Tax191_1Column { get { return this.Columns["Tax191_1"]; } }
            public global::System.Data.DataColumn Tax191_2Column { get { return this.Columns["Tax191_2"]; } }
            public global::System.Data.DataColumn Tax191_11Column { get { return this.Columns["Tax191_11"]; } }
            public global::System.Data.DataColumn Tax191_12Column { get { return this.Columns["Tax191_12"]; } }
            public global::System.Data.DataColumn Tax192Column { get { return this.Columns["Tax192"]; } }
            public global::System.Data.DataColumn Tax192_1Column { get { return this.Columns["Tax192_1"]; } }
            public global::System.Data.DataColumn Tax192_2Column { get { return this.Columns["Tax192_2"]; } }
            public global::System.Data.DataColumn Tax192_11Column { get { return this.Columns["Tax192_11"]; } }
            public global::System.Data.DataColumn Tax192_12Column { get { return this.Columns["Tax192_12"]; } }
            public global::System.Data.DataColumn Tax193Column { get { return this.Columns["Tax193"]; } }
            public global::System.Data.DataColumn Tax194Column { get { return this.Columns["Tax194"]; } }
            public global::System.Data.DataColumn Tax195Column { get { return this.Columns["Tax195"]; } }
            public global::System.Data.DataColumn Tax196Column { get { return this.Columns["Tax196"]; } }
            public global::System.Data.DataColumn Tax197Column { get { return this.Columns["Tax197"]; } }
            public global::System.Data.DataColumn Tax205Column { get { return this.Columns["Tax205"]; } }
            public global::System.Data.DataColumn Tax206Column { get { return this.Columns["Tax206"]; } }
            public global::System.Data.DataColumn Tax222Column { get { return this.Columns["Tax222"]; } }
            public global::System.Data.DataColumn Tax223Column { get { return this.Columns["Tax223"]; } }
            public global::System.Data.DataColumn Tax224Column { get { return this.Columns["Tax224"]; } }
            public global::System.Data.DataColumn Tax261Column { get { return this.Columns["Tax261"]; } }
            public global::System.Data.DataColumn Tax262Column { get { return this.Columns["Tax262"]; } }
            public global::System.Data.DataColumn Tax263Column { get { return this.Columns["Tax263"]; } }
            public global::System.Data.DataColumn Tax264Column { get { return this.Columns["Tax264"]; } }
            public global::System.Data.DataColumn Tax265Column { get { return this.Columns["Tax265"]; } }
            public global::System.Data.DataColumn Tax266Column { get { return this.Columns["Tax266"]; } }
            public global::System.Data.DataColumn Tax271Column { get { return this.Columns["Tax271"]; } }
            public global::System.Data.DataColumn Tax272Column { get { return this.Columns["Tax272"]; } }
            public global::System.Data.DataColumn Tax273Column { get { return this.Columns["Tax273"]; } }
            public global::System.Data.DataColumn Tax274Column { get { return this.Columns["Tax274"]; } }
            public global::System.Data.DataColumn Tax275Column { get { return this.Columns["Tax275"]; } }
            public global::System.Data.DataColumn Tax276Column { get { return this.Columns["Tax276"]; } }
            public global::System.Data.DataColumn Tax290Column { get { return this.Columns["Tax290"]; } }
            public global::System.Data.DataColumn Tax290_1Column { get { return this.Columns["Tax290_1"]; } }
            public global::System.Data.DataColumn Tax290_2Column { get { return this.Columns["Tax290_2"]; } }
            public global::System.Data.DataColumn Tax290_11Column { get { return this.Columns["Tax290_11"]; } }
            public global::System.Data.DataColumn Tax290_12Column { get { return this.Columns["Tax290_12"]; } }
            public global::System.Data.DataColumn Tax291Column { get { return this.Columns["Tax291"]; } }
            public global::System.Data.DataColumn Tax291_1Column { get { return this.Columns["Tax291_1"]; } }
            public global::System.Data.DataColumn Tax291_2Column { get { return this.Columns["Tax291_2"]; } }
            public global::System.Data.DataColumn Tax291_11Column { get { return this.Columns["Tax291_11"]; } }
            public global::System.Data.DataColumn Tax291_12Column { get { return this.Columns["Tax291_12"]; } }
            public global::System.Data.DataColumn Tax292Column { get { return this.Columns["Tax292"]; } }
            public global::System.Data.DataColumn Tax292_1Column { get { return this.Columns["Tax292_1"]; } }
            public global::System.Data.DataColumn Tax292_2Column { get { return this.Columns["Tax292_2"]; } }
            public global::System.Data.DataColumn Tax292_11Column { get { return this.Columns["Tax292_11"]; } }
            public global::System.Data.DataColumn Tax292_12Column { get { return this.Columns["Tax292_12"]; } }
            public global::System.Data.DataColumn Tax293Column { get { return this.Columns["Tax293"]; } }
            public global::System.Data.DataColumn Tax294Column { get { return this.Columns["Tax294"]; } }
            public global::System.Data.DataColumn Tax295Column { get { return this.Columns["Tax295"]; } }
            public global::System.Data.DataColumn Tax296Column { get { return this.Columns["Tax296"]; } }
            public global::System.Data.DataColumn Tax297Column { get { return this.Columns["Tax297"]; } }
            public global::System.Data.DataColumn Tax999Column { get { return this.Columns["Tax999"]; } }

            public usp_TaxSummaryReportRow Newusp_TaxSummaryReportRow() {
                return ((usp_TaxSummaryReportRow)(this.NewRow()));
            }

            public void Addusp_TaxSummaryReportRow(usp_TaxSummaryReportRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_TaxSummaryReportRow(usp_TaxSummaryReportRow row) {
                this.Rows.Remove(row);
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
            public void Set科目表示用Null() { this.SetNull("科目表示用"); }
            public bool Is決算額Null() { return this.IsNull("決算額"); }
            public void Set決算額Null() { this.SetNull("決算額"); }
            public bool IsTax0Null() { return this.IsNull("Tax0"); }
            public void SetTax0Null() { this.SetNull("Tax0"); }
            public bool IsTax5Null() { return this.IsNull("Tax5"); }
            public void SetTax5Null() { this.SetNull("Tax5"); }
            public bool IsTax6Null() { return this.IsNull("Tax6"); }
            public void SetTax6Null() { this.SetNull("Tax6"); }
            public bool IsTax10Null() { return this.IsNull("Tax10"); }
            public void SetTax10Null() { this.SetNull("Tax10"); }
            public bool IsTax11Null() { return this.IsNull("Tax11"); }
            public void SetTax11Null() { this.SetNull("Tax11"); }
            public bool IsTax12Null() { return this.IsNull("Tax12"); }
            public void SetTax12Null() { this.SetNull("Tax12"); }
            public bool IsTax13Null() { return this.IsNull("Tax13"); }
            public void SetTax13Null() { this.SetNull("Tax13"); }
            public bool IsTax14Null() { return this.IsNull("Tax14"); }
            public void SetTax14Null() { this.SetNull("Tax14"); }
            public bool IsTax15Null() { return this.IsNull("Tax15"); }
            public void SetTax15Null() { this.SetNull("Tax15"); }
            public bool IsTax16Null() { return this.IsNull("Tax16"); }
            public void SetTax16Null() { this.SetNull("Tax16"); }
            public bool IsTax17Null() { return this.IsNull("Tax17"); }
            public void SetTax17Null() { this.SetNull("Tax17"); }
            public bool IsTax18Null() { return this.IsNull("Tax18"); }
            public void SetTax18Null() { this.SetNull("Tax18"); }
            public bool IsTax19Null() { return this.IsNull("Tax19"); }
            public void SetTax19Null() { this.SetNull("Tax19"); }
            public bool IsTax20Null() { return this.IsNull("Tax20"); }
            public void SetTax20Null() { this.SetNull("Tax20"); }
            public bool IsTax21Null() { return this.IsNull("Tax21"); }
            public void SetTax21Null() { this.SetNull("Tax21"); }
            public bool IsTax22Null() { return this.IsNull("Tax22"); }
            public void SetTax22Null() { this.SetNull("Tax22"); }
            public bool IsTax23Null() { return this.IsNull("Tax23"); }
            public void SetTax23Null() { this.SetNull("Tax23"); }
            public bool IsTax24Null() { return this.IsNull("Tax24"); }
            public void SetTax24Null() { this.SetNull("Tax24"); }
            public bool IsTax25Null() { return this.IsNull("Tax25"); }
            public void SetTax25Null() { this.SetNull("Tax25"); }
            public bool IsTax31Null() { return this.IsNull("Tax31"); }
            public void SetTax31Null() { this.SetNull("Tax31"); }
            public bool IsTax32Null() { return this.IsNull("Tax32"); }
            public void SetTax32Null() { this.SetNull("Tax32"); }
            public bool IsTax33Null() { return this.IsNull("Tax33"); }
            public void SetTax33Null() { this.SetNull("Tax33"); }
            public bool IsTax34Null() { return this.IsNull("Tax34"); }
            public void SetTax34Null() { this.SetNull("Tax34"); }
            public bool IsTax35Null() { return this.IsNull("Tax35"); }
            public void SetTax35Null() { this.SetNull("Tax35"); }
            public bool IsTax36Null() { return this.IsNull("Tax36"); }
            public void SetTax36Null() { this.SetNull("Tax36"); }
            public bool IsTax41Null() { return this.IsNull("Tax41"); }
            public void SetTax41Null() { this.SetNull("Tax41"); }
            public bool IsTax42Null() { return this.IsNull("Tax42"); }
            public void SetTax42Null() { this.SetNull("Tax42"); }
            public bool IsTax43Null() { return this.IsNull("Tax43"); }
            public void SetTax43Null() { this.SetNull("Tax43"); }
            public bool IsTax44Null() { return this.IsNull("Tax44"); }
            public void SetTax44Null() { this.SetNull("Tax44"); }
            public bool IsTax45Null() { return this.IsNull("Tax45"); }
            public void SetTax45Null() { this.SetNull("Tax45"); }
            public bool IsTax46Null() { return this.IsNull("Tax46"); }
            public void SetTax46Null() { this.SetNull("Tax46"); }
            public bool IsTax50Null() { return this.IsNull("Tax50"); }
            public void SetTax50Null() { this.SetNull("Tax50"); }
            public bool IsTax50_1Null() { return this.IsNull("Tax50_1"); }
            public void SetTax50_1Null() { this.SetNull("Tax50_1"); }
            public bool IsTax50_2Null() { return this.IsNull("Tax50_2"); }
            public void SetTax50_2Null() { this.SetNull("Tax50_2"); }
            public bool IsTax50_11Null() { return this.IsNull("Tax50_11"); }
            public void SetTax50_11Null() { this.SetNull("Tax50_11"); }
            public bool IsTax50_12Null() { return this.IsNull("Tax50_12"); }
            public void SetTax50_12Null() { this.SetNull("Tax50_12"); }
            public bool IsTax51Null() { return this.IsNull("Tax51"); }
            public void SetTax51Null() { this.SetNull("Tax51"); }
            public bool IsTax51_1Null() { return this.IsNull("Tax51_1"); }
            public void SetTax51_1Null() { this.SetNull("Tax51_1"); }
            public bool IsTax51_2Null() { return this.IsNull("Tax51_2"); }
            public void SetTax51_2Null() { this.SetNull("Tax51_2"); }
            public bool IsTax51_11Null() { return this.IsNull("Tax51_11"); }
            public void SetTax51_11Null() { this.SetNull("Tax51_11"); }
            public bool IsTax51_12Null() { return this.IsNull("Tax51_12"); }
            public void SetTax51_12Null() { this.SetNull("Tax51_12"); }
            public bool IsTax52Null() { return this.IsNull("Tax52"); }
            public void SetTax52Null() { this.SetNull("Tax52"); }
            public bool IsTax52_1Null() { return this.IsNull("Tax52_1"); }
            public void SetTax52_1Null() { this.SetNull("Tax52_1"); }
            public bool IsTax52_2Null() { return this.IsNull("Tax52_2"); }
            public void SetTax52_2Null() { this.SetNull("Tax52_2"); }
            public bool IsTax52_11Null() { return this.IsNull("Tax52_11"); }
            public void SetTax52_11Null() { this.SetNull("Tax52_11"); }
            public bool IsTax52_12Null() { return this.IsNull("Tax52_12"); }
            public void SetTax52_12Null() { this.SetNull("Tax52_12"); }
            public bool IsTax53Null() { return this.IsNull("Tax53"); }
            public void SetTax53Null() { this.SetNull("Tax53"); }
            public bool IsTax54Null() { return this.IsNull("Tax54"); }
            public void SetTax54Null() { this.SetNull("Tax54"); }
            public bool IsTax55Null() { return this.IsNull("Tax55"); }
            public void SetTax55Null() { this.SetNull("Tax55"); }
            public bool IsTax56Null() { return this.IsNull("Tax56"); }
            public void SetTax56Null() { this.SetNull("Tax56"); }
            public bool IsTax57Null() { return this.IsNull("Tax57"); }
            public void SetTax57Null() { this.SetNull("Tax57"); }
            public bool IsTax58Null() { return this.IsNull("Tax58"); }
            public void SetTax58Null() { this.SetNull("Tax58"); }
            public bool IsTax61Null() { return this.IsNull("Tax61"); }
            public void SetTax61Null() { this.SetNull("Tax61"); }
            public bool IsTax62Null() { return this.IsNull("Tax62"); }
            public void SetTax62Null() { this.SetNull("Tax62"); }
            public bool IsTax63Null() { return this.IsNull("Tax63"); }
            public void SetTax63Null() { this.SetNull("Tax63"); }
            public bool IsTax64Null() { return this.IsNull("Tax64"); }
            public void SetTax64Null() { this.SetNull("Tax64"); }
            public bool IsTax65Null() { return this.IsNull("Tax65"); }
            public void SetTax65Null() { this.SetNull("Tax65"); }
            public bool IsTax66Null() { return this.IsNull("Tax66"); }
            public void SetTax66Null() { this.SetNull("Tax66"); }
            public bool IsTax71Null() { return this.IsNull("Tax71"); }
            public void SetTax71Null() { this.SetNull("Tax71"); }
            public bool IsTax72Null() { return this.IsNull("Tax72"); }
            public void SetTax72Null() { this.SetNull("Tax72"); }
            public bool IsTax73Null() { return this.IsNull("Tax73"); }
            public void SetTax73Null() { this.SetNull("Tax73"); }
            public bool IsTax74Null() { return this.IsNull("Tax74"); }
            public void SetTax74Null() { this.SetNull("Tax74"); }
            public bool IsTax75Null() { return this.IsNull("Tax75"); }
            public void SetTax75Null() { this.SetNull("Tax75"); }
            public bool IsTax76Null() { return this.IsNull("Tax76"); }
            public void SetTax76Null() { this.SetNull("Tax76"); }
            public bool IsTax80Null() { return this.IsNull("Tax80"); }
            public void SetTax80Null() { this.SetNull("Tax80"); }
            public bool IsTax90Null() { return this.IsNull("Tax90"); }
            public void SetTax90Null() { this.SetNull("Tax90"); }
            public bool IsTax90_1Null() { return this.IsNull("Tax90_1"); }
            public void SetTax90_1Null() { this.SetNull("Tax90_1"); }
            public bool IsTax90_2Null() { return this.IsNull("Tax90_2"); }
            public void SetTax90_2Null() { this.SetNull("Tax90_2"); }
            public bool IsTax90_11Null() { return this.IsNull("Tax90_11"); }
            public void SetTax90_11Null() { this.SetNull("Tax90_11"); }
            public bool IsTax90_12Null() { return this.IsNull("Tax90_12"); }
            public void SetTax90_12Null() { this.SetNull("Tax90_12"); }
            public bool IsTax91Null() { return this.IsNull("Tax91"); }
            public void SetTax91Null() { this.SetNull("Tax91"); }
            public bool IsTax91_1Null() { return this.IsNull("Tax91_1"); }
            public void SetTax91_1Null() { this.SetNull("Tax91_1"); }
            public bool IsTax91_2Null() { return this.IsNull("Tax91_2"); }
            public void SetTax91_2Null() { this.SetNull("Tax91_2"); }
            public bool IsTax91_11Null() { return this.IsNull("Tax91_11"); }
            public void SetTax91_11Null() { this.SetNull("Tax91_11"); }
            public bool IsTax91_12Null() { return this.IsNull("Tax91_12"); }
            public void SetTax91_12Null() { this.SetNull("Tax91_12"); }
            public bool IsTax92Null() { return this.IsNull("Tax92"); }
            public void SetTax92Null() { this.SetNull("Tax92"); }
            public bool IsTax92_1Null() { return this.IsNull("Tax92_1"); }
            public void SetTax92_1Null() { this.SetNull("Tax92_1"); }
            public bool IsTax92_2Null() { return this.IsNull("Tax92_2"); }
            public void SetTax92_2Null() { this.SetNull("Tax92_2"); }
            public bool IsTax92_11Null() { return this.IsNull("Tax92_11"); }
            public void SetTax92_11Null() { this.SetNull("Tax92_11"); }
            public bool IsTax92_12Null() { return this.IsNull("Tax92_12"); }
            public void SetTax92_12Null() { this.SetNull("Tax92_12"); }
            public bool IsTax93Null() { return this.IsNull("Tax93"); }
            public void SetTax93Null() { this.SetNull("Tax93"); }
            public bool IsTax94Null() { return this.IsNull("Tax94"); }
            public void SetTax94Null() { this.SetNull("Tax94"); }
            public bool IsTax95Null() { return this.IsNull("Tax95"); }
            public void SetTax95Null() { this.SetNull("Tax95"); }
            public bool IsTax96Null() { return this.IsNull("Tax96"); }
            public void SetTax96Null() { this.SetNull("Tax96"); }
            public bool IsTax97Null() { return this.IsNull("Tax97"); }
            public void SetTax97Null() { this.SetNull("Tax97"); }
            public bool IsTax105Null() { return this.IsNull("Tax105"); }
            public void SetTax105Null() { this.SetNull("Tax105"); }
            public bool IsTax106Null() { return this.IsNull("Tax106"); }
            public void SetTax106Null() { this.SetNull("Tax106"); }
            public bool IsTax122Null() { return this.IsNull("Tax122"); }
            public void SetTax122Null() { this.SetNull("Tax122"); }
            public bool IsTax123Null() { return this.IsNull("Tax123"); }
            public void SetTax123Null() { this.SetNull("Tax123"); }
            public bool IsTax124Null() { return this.IsNull("Tax124"); }
            public void SetTax124Null() { this.SetNull("Tax124"); }
            public bool IsTax161Null() { return this.IsNull("Tax161"); }
            public void SetTax161Null() { this.SetNull("Tax161"); }
            public bool IsTax162Null() { return this.IsNull("Tax162"); }
            public void SetTax162Null() { this.SetNull("Tax162"); }
            public bool IsTax163Null() { return this.IsNull("Tax163"); }
            public void SetTax163Null() { this.SetNull("Tax163"); }
            public bool IsTax164Null() { return this.IsNull("Tax164"); }
            public void SetTax164Null() { this.SetNull("Tax164"); }
            public bool IsTax165Null() { return this.IsNull("Tax165"); }
            public void SetTax165Null() { this.SetNull("Tax165"); }
            public bool IsTax166Null() { return this.IsNull("Tax166"); }
            public void SetTax166Null() { this.SetNull("Tax166"); }
            public bool IsTax171Null() { return this.IsNull("Tax171"); }
            public void SetTax171Null() { this.SetNull("Tax171"); }
            public bool IsTax172Null() { return this.IsNull("Tax172"); }
            public void SetTax172Null() { this.SetNull("Tax172"); }
            public bool IsTax173Null() { return this.IsNull("Tax173"); }
            public void SetTax173Null() { this.SetNull("Tax173"); }
            public bool IsTax174Null() { return this.IsNull("Tax174"); }
            public void SetTax174Null() { this.SetNull("Tax174"); }
            public bool IsTax175Null() { return this.IsNull("Tax175"); }
            public void SetTax175Null() { this.SetNull("Tax175"); }
            public bool IsTax176Null() { return this.IsNull("Tax176"); }
            public void SetTax176Null() { this.SetNull("Tax176"); }
            public bool IsTax190Null() { return this.IsNull("Tax190"); }
            public void SetTax190Null() { this.SetNull("Tax190"); }
            public bool IsTax190_1Null() { return this.IsNull("Tax190_1"); }
            public void SetTax190_1Null() { this.SetNull("Tax190_1"); }
            public bool IsTax190_2Null() { return this.IsNull("Tax190_2"); }
            public void SetTax190_2Null() { this.SetNull("Tax190_2"); }
            public bool IsTax190_11Null() { return this.IsNull("Tax190_11"); }
            public void SetTax190_11Null() { this.SetNull("Tax190_11"); }
            public bool IsTax190_12Null() { return this.IsNull("Tax190_12"); }
            public void SetTax190_12Null() { this.SetNull("Tax190_12"); }
            public bool IsTax191Null() { return this.IsNull("Tax191"); }
            public void SetTax191Null() { this.SetNull("Tax191"); }
            public bool IsTax191_1Null() { return this.IsNull("Tax191_1"); }
            public void SetTax191_1Null() { this.SetNull("Tax191_1"); }
            public bool IsTax191_2Null() { return this.IsNull("Tax191_2"); }
            public void SetTax191_2Null() { this.SetNull("Tax191_2"); }
            public bool IsTax191_11Null() { return this.IsNull("Tax191_11"); }
            public void SetTax191_11Null() { this.SetNull("Tax191_11"); }
            public bool IsTax191_12Null() { return this.IsNull("Tax191_12"); }
            public void SetTax191_12Null() { this.SetNull("Tax191_12"); }
            public bool IsTax192Null() { return this.IsNull("Tax192"); }
            public void SetTax192Null() { this.SetNull("Tax192"); }
            public bool IsTax192_1Null() { return this.IsNull("Tax192_1"); }
            public void SetTax192_1Null() { this.SetNull("Tax192_1"); }
            public bool IsTax192_2Null() { return this.IsNull("Tax192_2"); }
            public void SetTax192_2Null() { this.SetNull("Tax192_2"); }
            public bool IsTax192_11Null() { return this.IsNull("Tax192_11"); }
            public void SetTax192_11Null() { this.SetNull("Tax192_11"); }
            public bool IsTax192_12Null() { return this.IsNull("Tax192_12"); }
            public void SetTax192_12Null() { this.SetNull("Tax192_12"); }
            public bool IsTax193Null() { return this.IsNull("Tax193"); }
            public void SetTax193Null() { this.SetNull("Tax193"); }
            public bool IsTax194Null() { return this.IsNull("Tax194"); }
            public void SetTax194Null() { this.SetNull("Tax194"); }
            public bool IsTax195Null() { return this.IsNull("Tax195"); }
            public void SetTax195Null() { this.SetNull("Tax195"); }
            public bool IsTax196Null() { return this.IsNull("Tax196"); }
            public void SetTax196Null() { this.SetNull("Tax196"); }
            public bool IsTax197Null() { return this.IsNull("Tax197"); }
            public void SetTax197Null() { this.SetNull("Tax197"); }
            public bool IsTax205Null() { return this.IsNull("Tax205"); }
            public void SetTax205Null() { this.SetNull("Tax205"); }
            public bool IsTax206Null() { return this.IsNull("Tax206"); }
            public void SetTax206Null() { this.SetNull("Tax206"); }
            public bool IsTax222Null() { return this.IsNull("Tax222"); }
            public void SetTax222Null() { this.SetNull("Tax222"); }
            public bool IsTax223Null() { return this.IsNull("Tax223"); }
            public void SetTax223Null() { this.SetNull("Tax223"); }
            public bool IsTax224Null() { return this.IsNull("Tax224"); }
            public void SetTax224Null() { this.SetNull("Tax224"); }
            public bool IsTax261Null() { return this.IsNull("Tax261"); }
            public void SetTax261Null() { this.SetNull("Tax261"); }
            public bool IsTax262Null() { return this.IsNull("Tax262"); }
            public void SetTax262Null() { this.SetNull("Tax262"); }
            public bool IsTax263Null() { return this.IsNull("Tax263"); }
            public void SetTax263Null() { this.SetNull("Tax263"); }
            public bool IsTax264Null() { return this.IsNull("Tax264"); }
            public void SetTax264Null() { this.SetNull("Tax264"); }
            public bool IsTax265Null() { return this.IsNull("Tax265"); }
            public void SetTax265Null() { this.SetNull("Tax265"); }
            public bool IsTax266Null() { return this.IsNull("Tax266"); }
            public void SetTax266Null() { this.SetNull("Tax266"); }
            public bool IsTax271Null() { return this.IsNull("Tax271"); }
            public void SetTax271Null() { this.SetNull("Tax271"); }
            public bool IsTax272Null() { return this.IsNull("Tax272"); }
            public void SetTax272Null() { this.SetNull("Tax272"); }
            public bool IsTax273Null() { return this.IsNull("Tax273"); }
            public void SetTax273Null() { this.SetNull("Tax273"); }
            public bool IsTax274Null() { return this.IsNull("Tax274"); }
            public void SetTax274Null() { this.SetNull("Tax274"); }
            public bool IsTax275Null() { return this.IsNull("Tax275"); }
            public void SetTax275Null() { this.SetNull("Tax275"); }
            public bool IsTax276Null() { return this.IsNull("Tax276"); }
            public void SetTax276Null() { this.SetNull("Tax276"); }
            public bool IsTax290Null() { return this.IsNull("Tax290"); }
            public void SetTax290Null() { this.SetNull("Tax290"); }
            public bool IsTax290_1Null() { return this.IsNull("Tax290_1"); }
            public void SetTax290_1Null() { this.SetNull("Tax290_1"); }
            public bool IsTax290_2Null() { return this.IsNull("Tax290_2"); }
            public void SetTax290_2Null() { this.SetNull("Tax290_2"); }
            public bool IsTax290_11Null() { return this.IsNull("Tax290_11"); }
            public void SetTax290_11Null() { this.SetNull("Tax290_11"); }
            public bool IsTax290_12Null() { return this.IsNull("Tax290_12"); }
            public void SetTax290_12Null() { this.SetNull("Tax290_12"); }
            public bool IsTax291Null() { return this.IsNull("Tax291"); }
            public void SetTax291Null() { this.SetNull("Tax291"); }
            public bool IsTax291_1Null() { return this.IsNull("Tax291_1"); }
            public void SetTax291_1Null() { this.SetNull("Tax291_1"); }
            public bool IsTax291_2Null() { return this.IsNull("Tax291_2"); }
            public void SetTax291_2Null() { this.SetNull("Tax291_2"); }
            public bool IsTax291_11Null() { return this.IsNull("Tax291_11"); }
            public void SetTax291_11Null() { this.SetNull("Tax291_11"); }
            public bool IsTax291_12Null() { return this.IsNull("Tax291_12"); }
            public void SetTax291_12Null() { this.SetNull("Tax291_12"); }
            public bool IsTax292Null() { return this.IsNull("Tax292"); }
            public void SetTax292Null() { this.SetNull("Tax292"); }
            public bool IsTax292_1Null() { return this.IsNull("Tax292_1"); }
            public void SetTax292_1Null() { this.SetNull("Tax292_1"); }
            public bool IsTax292_2Null() { return this.IsNull("Tax292_2"); }
            public void SetTax292_2Null() { this.SetNull("Tax292_2"); }
            public bool IsTax292_11Null() { return this.IsNull("Tax292_11"); }
            public void SetTax292_11Null() { this.SetNull("Tax292_11"); }
            public bool IsTax292_12Null() { return this.IsNull("Tax292_12"); }
            public void SetTax292_12Null() { this.SetNull("Tax292_12"); }
            public bool IsTax293Null() { return this.IsNull("Tax293"); }
            public void SetTax293Null() { this.SetNull("Tax293"); }
            public bool IsTax294Null() { return this.IsNull("Tax294"); }
            public void SetTax294Null() { this.SetNull("Tax294"); }
            public bool IsTax295Null() { return this.IsNull("Tax295"); }
            public void SetTax295Null() { this.SetNull("Tax295"); }
            public bool IsTax296Null() { return this.IsNull("Tax296"); }
            public void SetTax296Null() { this.SetNull("Tax296"); }
            public bool IsTax297Null() { return this.IsNull("Tax297"); }
            public void SetTax297Null() { this.SetNull("Tax297"); }
            public bool IsTax999Null() { return this.IsNull("Tax999"); }
            public void SetTax999Null() { this.SetNull("Tax999"); }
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

            public global::System.Data.DataColumn Group1Column { get { return this.Columns["Group1"]; } }
            public global::System.Data.DataColumn SortColumn { get { return this.Columns["Sort"]; } }
            public global::System.Data.DataColumn Sort1Column { get { return this.Columns["Sort1"]; } }
            public global::System.Data.DataColumn Sort2Column { get { return this.Columns["Sort2"]; } }
            public global::System.Data.DataColumn Sort3Column { get { return this.Columns["Sort3"]; } }
            public global::System.Data.DataColumn Sort4Column { get { return this.Columns["Sort4"]; } }
            public global::System.Data.DataColumn Sort5Column { get { return this.Columns["Sort5"]; } }
            public global::System.Data.DataColumn Sort6Column { get { return this.Columns["Sort6"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 補助IDColumn { get { return this.Columns["補助ID"]; } }
            public global::System.Data.DataColumn 科目性質IDColumn { get { return this.Columns["科目性質ID"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn 科目名5Column { get { return this.Columns["科目名5"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }
            public global::System.Data.DataColumn Money5Column { get { return this.Columns["Money5"]; } }
            public global::System.Data.DataColumn Money6Column { get { return this.Columns["Money6"]; } }
            public global::System.Data.DataColumn MoneySum1Column { get { return this.Columns["MoneySum1"]; } }
            public global::System.Data.DataColumn MoneySum2Column { get { return this.Columns["MoneySum2"]; } }
            public global::System.Data.DataColumn MoneySum3Column { get { return this.Columns["MoneySum3"]; } }
            public global::System.Data.DataColumn MoneySum4Column { get { return this.Columns["MoneySum4"]; } }
            public global::System.Data.DataColumn MoneySum5Column { get { return this.Columns["MoneySum5"]; } }
            public global::System.Data.DataColumn MoneySum6Column { get { return this.Columns["MoneySum6"]; } }

            public usp_TotalBalanceSheetRow Newusp_TotalBalanceSheetRow() {
                return ((usp_TotalBalanceSheetRow)(this.NewRow()));
            }

            public void Addusp_TotalBalanceSheetRow(usp_TotalBalanceSheetRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_TotalBalanceSheetRow(usp_TotalBalanceSheetRow row) {
                this.Rows.Remove(row);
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
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is補助IDNull() { return this.IsNull("補助ID"); }
            public void Set補助IDNull() { this.SetNull("補助ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public void Set科目性質IDNull() { this.SetNull("科目性質ID"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public void SetMoney4Null() { this.SetNull("Money4"); }
            public bool IsMoney5Null() { return this.IsNull("Money5"); }
            public void SetMoney5Null() { this.SetNull("Money5"); }
            public bool IsMoney6Null() { return this.IsNull("Money6"); }
            public void SetMoney6Null() { this.SetNull("Money6"); }
            public bool IsMoneySum1Null() { return this.IsNull("MoneySum1"); }
            public void SetMoneySum1Null() { this.SetNull("MoneySum1"); }
            public bool IsMoneySum2Null() { return this.IsNull("MoneySum2"); }
            public void SetMoneySum2Null() { this.SetNull("MoneySum2"); }
            public bool IsMoneySum3Null() { return this.IsNull("MoneySum3"); }
            public void SetMoneySum3Null() { this.SetNull("MoneySum3"); }
            public bool IsMoneySum4Null() { return this.IsNull("MoneySum4"); }
            public void SetMoneySum4Null() { this.SetNull("MoneySum4"); }
            public bool IsMoneySum5Null() { return this.IsNull("MoneySum5"); }
            public void SetMoneySum5Null() { this.SetNull("MoneySum5"); }
            public bool IsMoneySum6Null() { return this.IsNull("MoneySum6"); }
            public void SetMoneySum6Null() { this.SetNull("MoneySum6"); }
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

            public global::System.Data.DataColumn Group1Column { get { return this.Columns["Group1"]; } }
            public global::System.Data.DataColumn SortColumn { get { return this.Columns["Sort"]; } }
            public global::System.Data.DataColumn NoColumn { get { return this.Columns["No"]; } }
            public global::System.Data.DataColumn Dr科目名2Column { get { return this.Columns["Dr科目名2"]; } }
            public global::System.Data.DataColumn Cr科目名2Column { get { return this.Columns["Cr科目名2"]; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.Columns["ItemID"]; } }
            public global::System.Data.DataColumn 補助IDColumn { get { return this.Columns["補助ID"]; } }
            public global::System.Data.DataColumn 科目性質IDColumn { get { return this.Columns["科目性質ID"]; } }
            public global::System.Data.DataColumn 科目名Column { get { return this.Columns["科目名"]; } }
            public global::System.Data.DataColumn Money1Column { get { return this.Columns["Money1"]; } }
            public global::System.Data.DataColumn Money2Column { get { return this.Columns["Money2"]; } }
            public global::System.Data.DataColumn Money3Column { get { return this.Columns["Money3"]; } }
            public global::System.Data.DataColumn Money4Column { get { return this.Columns["Money4"]; } }
            public global::System.Data.DataColumn Money5Column { get { return this.Columns["Money5"]; } }
            public global::System.Data.DataColumn Money6Column { get { return this.Columns["Money6"]; } }
            public global::System.Data.DataColumn Money7Column { get { return this.Columns["Money7"]; } }
            public global::System.Data.DataColumn Money8Column { get { return this.Columns["Money8"]; } }
            public global::System.Data.DataColumn MoneySum1Column { get { return this.Columns["MoneySum1"]; } }
            public global::System.Data.DataColumn MoneySum2Column { get { return this.Columns["MoneySum2"]; } }
            public global::System.Data.DataColumn MoneySum3Column { get { return this.Columns["MoneySum3"]; } }
            public global::System.Data.DataColumn MoneySum4Column { get { return this.Columns["MoneySum4"]; } }
            public global::System.Data.DataColumn MoneySum5Column { get { return this.Columns["MoneySum5"]; } }
            public global::System.Data.DataColumn MoneySum6Column { get { return this.Columns["MoneySum6"]; } }
            public global::System.Data.DataColumn MoneySum7Column { get { return this.Columns["MoneySum7"]; } }
            public global::System.Data.DataColumn MoneySum8Column { get { return this.Columns["MoneySum8"]; } }

            public usp_TotalBalanceSheetRalvilorRow Newusp_TotalBalanceSheetRalvilorRow() {
                return ((usp_TotalBalanceSheetRalvilorRow)(this.NewRow()));
            }

            public void Addusp_TotalBalanceSheetRalvilorRow(usp_TotalBalanceSheetRalvilorRow row) {
                this.Rows.Add(row);
            }

            public void Removeusp_TotalBalanceSheetRalvilorRow(usp_TotalBalanceSheetRalvilorRow row) {
                this.Rows.Remove(row);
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
            public bool IsDr科目名2Null() { return this.IsNull("Dr科目名2"); }
            public void SetDr科目名2Null() { this.SetNull("Dr科目名2"); }
            public bool IsCr科目名2Null() { return this.IsNull("Cr科目名2"); }
            public void SetCr科目名2Null() { this.SetNull("Cr科目名2"); }
            public bool IsItemIDNull() { return this.IsNull("ItemID"); }
            public void SetItemIDNull() { this.SetNull("ItemID"); }
            public bool Is補助IDNull() { return this.IsNull("補助ID"); }
            public void Set補助IDNull() { this.SetNull("補助ID"); }
            public bool Is科目性質IDNull() { return this.IsNull("科目性質ID"); }
            public void Set科目性質IDNull() { this.SetNull("科目性質ID"); }
            public bool IsMoney1Null() { return this.IsNull("Money1"); }
            public void SetMoney1Null() { this.SetNull("Money1"); }
            public bool IsMoney2Null() { return this.IsNull("Money2"); }
            public void SetMoney2Null() { this.SetNull("Money2"); }
            public bool IsMoney3Null() { return this.IsNull("Money3"); }
            public void SetMoney3Null() { this.SetNull("Money3"); }
            public bool IsMoney4Null() { return this.IsNull("Money4"); }
            public void SetMoney4Null() { this.SetNull("Money4"); }
            public bool IsMoney5Null() { return this.IsNull("Money5"); }
            public void SetMoney5Null() { this.SetNull("Money5"); }
            public bool IsMoney6Null() { return this.IsNull("Money6"); }
            public void SetMoney6Null() { this.SetNull("Money6"); }
            public bool IsMoney7Null() { return this.IsNull("Money7"); }
            public void SetMoney7Null() { this.SetNull("Money7"); }
            public bool IsMoney8Null() { return this.IsNull("Money8"); }
            public void SetMoney8Null() { this.SetNull("Money8"); }
            public bool IsMoneySum1Null() { return this.IsNull("MoneySum1"); }
            public void SetMoneySum1Null() { this.SetNull("MoneySum1"); }
            public bool IsMoneySum2Null() { return this.IsNull("MoneySum2"); }
            public void SetMoneySum2Null() { this.SetNull("MoneySum2"); }
            public bool IsMoneySum3Null() { return this.IsNull("MoneySum3"); }
            public void SetMoneySum3Null() { this.SetNull("MoneySum3"); }
            public bool IsMoneySum4Null() { return this.IsNull("MoneySum4"); }
            public void SetMoneySum4Null() { this.SetNull("MoneySum4"); }
            public bool IsMoneySum5Null() { return this.IsNull("MoneySum5"); }
            public void SetMoneySum5Null() { this.SetNull("MoneySum5"); }
            public bool IsMoneySum6Null() { return this.IsNull("MoneySum6"); }
            public void SetMoneySum6Null() { this.SetNull("MoneySum6"); }
            public bool IsMoneySum7Null() { return this.IsNull("MoneySum7"); }
            public void SetMoneySum7Null() { this.SetNull("MoneySum7"); }
            public bool IsMoneySum8Null() { return this.IsNull("MoneySum8"); }
            public void SetMoneySum8Null() { this.SetNull("MoneySum8"); }
        }
    }
}
