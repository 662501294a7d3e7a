/*
 * Wraps a set of report queries as typed table adapters, one per DsPrint data table, each built on
 * DsTableAdapterBase. Every constructor passes the base a table name and one or more command
 * texts. Most command texts name a stored procedure followed by its @ parameters, and a name
 * ending in ":intValueList" marks a parameter whose value is supplied as a DataTable. Each Fill
 * method forwards its own arguments to the inherited FillBy with a leading command index, in the
 * same order as the @ names in the command text. An adapter keeps no state of its own beyond what
 * the base holds, so it only needs to be constructed and then filled.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters {

    /// <summary>
    /// FuzokuMeisaiDetailsData の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class FuzokuMeisaiDetailsDataTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public FuzokuMeisaiDetailsDataTableAdapter() : base("FuzokuMeisaiDetailsData",
                @"EXEC dbo.usp_Addup '', @Year SELECT M科目.科目ID, M科目.名称, ISNULL(SB.Amount, 0) AS StartBalance, ISNULL(S.Dr, 0) AS Increment, ISNULL(S.Cr, 0) AS Decrease, CAST(M科目.Expect AS int) AS Expect FROM M科目 LEFT OUTER JOIN (SELECT ItemID, SUM(DrAmount - CrAmount) AS Amount FROM KStartBalanceK GROUP BY ItemID) AS SB ON SB.ItemID = M科目.ItemID LEFT OUTER JOIN (SELECT ItemID, SUM(借方計) AS Dr, SUM(貸方計) AS Cr FROM S科目集計K WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5)) GROUP BY ItemID) AS S ON S.ItemID = M科目.ItemID WHERE M科目.[Year] = @Year AND M科目.資負正収支 IN (1, 2) AND M科目.科目性質ID = 2 ORDER BY M科目.科目ID") {
        }

        public virtual int Fill(DsPrint.FuzokuMeisaiDetailsDataDataTable dataTable, short Year) {
            // Index 0 refers to the only command text given to the base constructor.
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_BudgetBreakdown の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_BudgetBreakdownTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// SegIDList is the only list parameter. The remaining parameters are scalars, with IsDebug
        /// last.
        /// </summary>
        public usp_BudgetBreakdownTableAdapter() : base("usp_BudgetBreakdown",
                @"usp_BudgetBreakdown @SegType @KamokuSize @PrintKamoku @MoneyPrint @ReportType @SegIDList:intValueList @BudgetID @kamokuTypeS @kamokuTypeE @IsDebug") {
        }

        /// <summary>
        /// The arguments follow the order of the @ names in the constructor's command text. Adding
        /// or removing a parameter means changing both lists together, at the same position.
        /// </summary>
        public virtual int Fill(DsPrint.usp_BudgetBreakdownDataTable dataTable, byte SegType, int KamokuSize, int PrintKamoku, bool MoneyPrint, int ReportType, global::System.Data.DataTable SegIDList, int BudgetID, int kamokuTypeS, int kamokuTypeE, bool IsDebug) {
            // Returns whatever FillBy returns. The adapter adds no checks or defaults of its own.
            return this.FillBy(0, dataTable, SegType, KamokuSize, PrintKamoku, MoneyPrint, ReportType, SegIDList, BudgetID, kamokuTypeS, kamokuTypeE, IsDebug);
        }
    }

    /// <summary>
    /// usp_BudgetBreakdownBaseDataDetail の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_BudgetBreakdownBaseDataDetailTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Same parameter list as usp_BudgetBreakdown, with IsBaseData inserted just before
        /// IsDebug.
        /// </summary>
        public usp_BudgetBreakdownBaseDataDetailTableAdapter() : base("usp_BudgetBreakdownBaseDataDetail",
                @"usp_BudgetBreakdownBaseDataDetail @SegType @KamokuSize @PrintKamoku @MoneyPrint @ReportType @SegIDList:intValueList @BudgetID @kamokuTypeS @kamokuTypeE @IsBaseData @IsDebug") {
        }

        /// <summary>
        /// IsBaseData sits in the second-to-last position, matching the command text. Passing the
        /// two bools in swapped order would still compile, because both are bool.
        /// </summary>
        public virtual int Fill(DsPrint.usp_BudgetBreakdownBaseDataDetailDataTable dataTable, byte SegType, int KamokuSize, int PrintKamoku, bool MoneyPrint, int ReportType, global::System.Data.DataTable SegIDList, int BudgetID, int kamokuTypeS, int kamokuTypeE, bool IsBaseData, bool IsDebug) {
            // Forwards to command index 0 with the arguments in declared order.
            return this.FillBy(0, dataTable, SegType, KamokuSize, PrintKamoku, MoneyPrint, ReportType, SegIDList, BudgetID, kamokuTypeS, kamokuTypeE, IsBaseData, IsDebug);
        }
    }

    /// <summary>
    /// usp_BudgetPrint の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_BudgetPrintTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Takes three budget IDs side by side, plus SubSegIDList as the single list parameter. Sai
        /// precedes ReportType here, unlike in the breakdown procedures.
        /// </summary>
        public usp_BudgetPrintTableAdapter() : base("usp_BudgetPrint",
                @"usp_BudgetPrint @SegType @BudgetID1 @BudgetID2 @BudgetID3 @ClearInside @KamokuSize @PrintKamoku @MoneyPrint @Sai @ReportType @SubSegIDList:intValueList @kamokuTypeS @kamokuTypeE @IsAllSeg @IsDebug") {
        }

        /// <summary>
        /// BudgetID1 to BudgetID3 are separate ints rather than a list, so the number of compared
        /// budgets is fixed at three in this signature.
        /// </summary>
        public virtual int Fill(DsPrint.usp_BudgetPrintDataTable dataTable, byte SegType, int BudgetID1, int BudgetID2, int BudgetID3, bool ClearInside, int KamokuSize, int PrintKamoku, bool MoneyPrint, int Sai, int ReportType, global::System.Data.DataTable SubSegIDList, int kamokuTypeS, int kamokuTypeE, bool IsAllSeg, bool IsDebug) {
            // The argument order mirrors the command text exactly, including ClearInside before
            // KamokuSize.
            return this.FillBy(0, dataTable, SegType, BudgetID1, BudgetID2, BudgetID3, ClearInside, KamokuSize, PrintKamoku, MoneyPrint, Sai, ReportType, SubSegIDList, kamokuTypeS, kamokuTypeE, IsAllSeg, IsDebug);
        }
    }

    /// <summary>
    /// usp_DaylyHojyoReport の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_DaylyHojyoReportTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Two list parameters, BefCalcIDList and SubSegIDList, are separated by the scalar CalcID
        /// and the date range.
        /// </summary>
        public usp_DaylyHojyoReportTableAdapter() : base("usp_DaylyHojyoReport",
                @"usp_DaylyHojyoReport @Year @ReportType @BefCalcIDList:intValueList @CalcID @StartDate @EndDate @SubSegIDList:intValueList @PrintKamoku @InpIDS @InpIDE") {
        }

        /// <summary>
        /// StartDate and EndDate are DateTime values passed through unchanged. Year is a short, as
        /// in the other year-keyed adapters here.
        /// </summary>
        public virtual int Fill(DsPrint.usp_DaylyHojyoReportDataTable dataTable, short Year, int ReportType, global::System.Data.DataTable BefCalcIDList, int CalcID, global::System.DateTime StartDate, global::System.DateTime EndDate, global::System.Data.DataTable SubSegIDList, int PrintKamoku, int InpIDS, int InpIDE) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, Year, ReportType, BefCalcIDList, CalcID, StartDate, EndDate, SubSegIDList, PrintKamoku, InpIDS, InpIDE);
        }
    }

    /// <summary>
    /// usp_DaylyReport の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_DaylyReportTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Takes three list parameters in a row: CalcIDList, BefCalcIDList, then SubSegIDList.
        /// Their relative order must be kept, because all three are DataTable arguments and a swap
        /// would not be caught at compile time.
        /// </summary>
        public usp_DaylyReportTableAdapter() : base("usp_DaylyReport",
                @"usp_DaylyReport @Year @ReportType @StartDate @EndDate @CalcIDList:intValueList @BefCalcIDList:intValueList @SubSegIDList:intValueList @PrintKamoku @IsDspKamokuHierarcy @ClearInside @hojyoPrint @IsDebug") {
        }

        /// <summary>
        /// Four bool flags follow PrintKamoku, so their order also matters and the compiler cannot
        /// check it.
        /// </summary>
        public virtual int Fill(DsPrint.usp_DaylyReportDataTable dataTable, short Year, int ReportType, global::System.DateTime StartDate, global::System.DateTime EndDate, global::System.Data.DataTable CalcIDList, global::System.Data.DataTable BefCalcIDList, global::System.Data.DataTable SubSegIDList, int PrintKamoku, bool IsDspKamokuHierarcy, bool ClearInside, bool hojyoPrint, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, Year, ReportType, StartDate, EndDate, CalcIDList, BefCalcIDList, SubSegIDList, PrintKamoku, IsDspKamokuHierarcy, ClearInside, hojyoPrint, IsDebug);
        }
    }

    /// <summary>
    /// usp_MonthlyBS の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MonthlyBSTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// SegType and SegID come first. SubSegIDList is the only list parameter and sits just
        /// before IsDebug.
        /// </summary>
        public usp_MonthlyBSTableAdapter() : base("usp_MonthlyBS",
                @"usp_MonthlyBS @SegType @SegID @KamokuSize @IsNaibuSousai @PrintKamoku @MoneyPrint @ReportType @StartCalcID @EndCalcID @SubSegIDList:intValueList @IsDebug") {
        }

        /// <summary>
        /// KamokuSize and PrintKamoku are byte here, while most other adapters in this file take
        /// them as int. Callers need a cast when reusing int values.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MonthlyBSDataTable dataTable, byte SegType, int SegID, byte KamokuSize, bool IsNaibuSousai, byte PrintKamoku, bool MoneyPrint, int ReportType, int StartCalcID, int EndCalcID, global::System.Data.DataTable SubSegIDList, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, SegType, SegID, KamokuSize, IsNaibuSousai, PrintKamoku, MoneyPrint, ReportType, StartCalcID, EndCalcID, SubSegIDList, IsDebug);
        }
    }

    /// <summary>
    /// usp_MonthlyCF の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MonthlyCFTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Has the longest scalar run in this file before its list parameter. IsPL, AllFlag,
        /// MoneyPrint and IsCF are all bools interleaved with ints.
        /// </summary>
        public usp_MonthlyCFTableAdapter() : base("usp_MonthlyCF",
                @"usp_MonthlyCF @SegType @SegID @IsPL @BudgetID @AllFlag @KamokuSize @PrintKamoku @MoneyPrint @IsCF @DiffType @ReportType @StartCalcID @EndCalcID @SubSegIDList:intValueList @IsDebug") {
        }

        /// <summary>
        /// SegType and SegID are nullable, so callers may pass null for them. The values reach
        /// FillBy unchanged, and how the base handles null is up to it.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MonthlyCFDataTable dataTable, global::System.Nullable<byte> SegType, global::System.Nullable<int> SegID, bool IsPL, int BudgetID, bool AllFlag, int KamokuSize, int PrintKamoku, bool MoneyPrint, bool IsCF, int DiffType, int ReportType, int StartCalcID, int EndCalcID, global::System.Data.DataTable SubSegIDList, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, SegType, SegID, IsPL, BudgetID, AllFlag, KamokuSize, PrintKamoku, MoneyPrint, IsCF, DiffType, ReportType, StartCalcID, EndCalcID, SubSegIDList, IsDebug);
        }
    }

    /// <summary>
    /// usp_MonthlyHojyo の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MonthlyHojyoTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Starts with ReportType before Year, unlike the other year-keyed adapters. The range
        /// bounds use the lower-case names scalcId and ecalcId.
        /// </summary>
        public usp_MonthlyHojyoTableAdapter() : base("usp_MonthlyHojyo",
                @"usp_MonthlyHojyo @ReportType @Year @SubSegIDList:intValueList @scalcId @ecalcId @budgetId @PrintKamoku @Sai @IsDebug") {
        }

        /// <summary>
        /// PrintKamoku is a byte here, and budgetId is a single int rather than a list.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MonthlyHojyoDataTable dataTable, int ReportType, short Year, global::System.Data.DataTable SubSegIDList, int scalcId, int ecalcId, int budgetId, byte PrintKamoku, int Sai, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, ReportType, Year, SubSegIDList, scalcId, ecalcId, budgetId, PrintKamoku, Sai, IsDebug);
        }
    }

    /// <summary>
    /// usp_MotoCho の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MotoChoTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Takes three list parameters: SubSegIDList comes before the scalars is_A, scalcid and
        /// ecalcid, and itemIdList and kamokuLevelList come after them.
        /// </summary>
        public usp_MotoChoTableAdapter() : base("usp_MotoCho",
                @"usp_MotoCho @sub @opp @SubSegIDList:intValueList @is_A @scalcid @ecalcid @itemIdList:intValueList @kamokuLevelList:intValueList @excludeNoDataMonth @printKamoku @IsDebug") {
        }

        /// <summary>
        /// The list order here differs from the budget variants, which put itemIdList before
        /// SubSegIDList. Code shared between these adapters must not assume one order.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MotoChoDataTable dataTable, bool sub, int opp, global::System.Data.DataTable SubSegIDList, bool is_A, int scalcid, int ecalcid, global::System.Data.DataTable itemIdList, global::System.Data.DataTable kamokuLevelList, bool excludeNoDataMonth, int printKamoku, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, sub, opp, SubSegIDList, is_A, scalcid, ecalcid, itemIdList, kamokuLevelList, excludeNoDataMonth, printKamoku, IsDebug);
        }
    }

    /// <summary>
    /// usp_MotoChoBudget の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MotoChoBudgetTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Has the same parameter list as usp_MotoChoHojyoBudget: IsK, a calc ID range, three
        /// lists, then flags.
        /// </summary>
        public usp_MotoChoBudgetTableAdapter() : base("usp_MotoChoBudget",
                @"usp_MotoChoBudget @IsK @calcIds @calcIde @itemIdList:intValueList @SubSegIDList:intValueList @kamokuLevelList:intValueList @excludeNoDataMonth @printKamoku @IsDebug") {
        }

        /// <summary>
        /// itemIdList, SubSegIDList and kamokuLevelList are all DataTable arguments in this order.
        /// A swap compiles but sends each list to the wrong parameter name.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MotoChoBudgetDataTable dataTable, bool IsK, int calcIds, int calcIde, global::System.Data.DataTable itemIdList, global::System.Data.DataTable SubSegIDList, global::System.Data.DataTable kamokuLevelList, bool excludeNoDataMonth, int printKamoku, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, IsK, calcIds, calcIde, itemIdList, SubSegIDList, kamokuLevelList, excludeNoDataMonth, printKamoku, IsDebug);
        }
    }

    /// <summary>
    /// usp_MotoChoHojyoBudget の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MotoChoHojyoBudgetTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Its parameters match usp_MotoChoBudget name for name, so one set of arguments can be
        /// passed to either adapter.
        /// </summary>
        public usp_MotoChoHojyoBudgetTableAdapter() : base("usp_MotoChoHojyoBudget",
                @"usp_MotoChoHojyoBudget @IsK @calcIds @calcIde @itemIdList:intValueList @SubSegIDList:intValueList @kamokuLevelList:intValueList @excludeNoDataMonth @printKamoku @IsDebug") {
        }

        /// <summary>
        /// Shares the signature shape of usp_MotoChoBudgetTableAdapter.Fill apart from the data
        /// table type.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MotoChoHojyoBudgetDataTable dataTable, bool IsK, int calcIds, int calcIde, global::System.Data.DataTable itemIdList, global::System.Data.DataTable SubSegIDList, global::System.Data.DataTable kamokuLevelList, bool excludeNoDataMonth, int printKamoku, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, IsK, calcIds, calcIde, itemIdList, SubSegIDList, kamokuLevelList, excludeNoDataMonth, printKamoku, IsDebug);
        }
    }

    /// <summary>
    /// usp_MotoChoItemTax の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MotoChoItemTaxTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Has the same parameter list as the budget variants without the leading IsK.
        /// </summary>
        public usp_MotoChoItemTaxTableAdapter() : base("usp_MotoChoItemTax",
                @"usp_MotoChoItemTax @calcIds @calcIde @itemIdList:intValueList @SubSegIDList:intValueList @kamokuLevelList:intValueList @excludeNoDataMonth @printKamoku @IsDebug") {
        }

        /// <summary>
        /// Begins directly with the calc ID range, because there is no IsK flag.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MotoChoItemTaxDataTable dataTable, int calcIds, int calcIde, global::System.Data.DataTable itemIdList, global::System.Data.DataTable SubSegIDList, global::System.Data.DataTable kamokuLevelList, bool excludeNoDataMonth, int printKamoku, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, calcIds, calcIde, itemIdList, SubSegIDList, kamokuLevelList, excludeNoDataMonth, printKamoku, IsDebug);
        }
    }

    /// <summary>
    /// usp_MotoChoTax の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_MotoChoTaxTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Its parameters match usp_MotoChoItemTax exactly.
        /// </summary>
        public usp_MotoChoTaxTableAdapter() : base("usp_MotoChoTax",
                @"usp_MotoChoTax @calcIds @calcIde @itemIdList:intValueList @SubSegIDList:intValueList @kamokuLevelList:intValueList @excludeNoDataMonth @printKamoku @IsDebug") {
        }

        /// <summary>
        /// Shares the signature shape of usp_MotoChoItemTaxTableAdapter.Fill apart from the data
        /// table type.
        /// </summary>
        public virtual int Fill(DsPrint.usp_MotoChoTaxDataTable dataTable, int calcIds, int calcIde, global::System.Data.DataTable itemIdList, global::System.Data.DataTable SubSegIDList, global::System.Data.DataTable kamokuLevelList, bool excludeNoDataMonth, int printKamoku, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, calcIds, calcIde, itemIdList, SubSegIDList, kamokuLevelList, excludeNoDataMonth, printKamoku, IsDebug);
        }
    }

    /// <summary>
    /// usp_SettlementBS の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SettlementBSTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Has no SegType or SegID. SubSegIDList sits in the middle, after three calc IDs, and is
        /// followed by six more scalars.
        /// </summary>
        public usp_SettlementBSTableAdapter() : base("usp_SettlementBS",
                @"usp_SettlementBS @KamokuSize @IsNaibuSousai @PrintKamoku @MoneyPrint @ReportType @StartCalcID @EndCalcID @PrevCalcID @SubSegIDList:intValueList @showPrevYearMoney @Sai @IsK @IsAllTotal @IsBSDetailInp @IsDebug") {
        }

        /// <summary>
        /// Every scalar parameter is nullable, so any of them may be passed as null. Each value
        /// reaches FillBy as given.
        /// </summary>
        public virtual int Fill(DsPrint.usp_SettlementBSDataTable dataTable, int? KamokuSize, bool? IsNaibuSousai, int? PrintKamoku, bool? MoneyPrint, int? ReportType, int? StartCalcID, int? EndCalcID, int? PrevCalcID, global::System.Data.DataTable SubSegIDList, bool? showPrevYearMoney, int? Sai, bool? IsK, bool? IsAllTotal, bool? IsBSDetailInp, bool? IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, KamokuSize, IsNaibuSousai, PrintKamoku, MoneyPrint, ReportType, StartCalcID, EndCalcID, PrevCalcID, SubSegIDList, showPrevYearMoney, Sai, IsK, IsAllTotal, IsBSDetailInp, IsDebug);
        }
    }

    /// <summary>
    /// usp_SettlementBreakdown の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SettlementBreakdownTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Takes a StartCalcID and EndCalcID range rather than a budget ID. SegIDList is the only
        /// list parameter.
        /// </summary>
        public usp_SettlementBreakdownTableAdapter() : base("usp_SettlementBreakdown",
                @"usp_SettlementBreakdown @SegType @KamokuSize @PrintKamoku @MoneyPrint @ReportType @StartCalcID @EndCalcID @SegIDList:intValueList @IsDebug") {
        }

        /// <summary>
        /// Differs from usp_BudgetBreakdownTableAdapter.Fill by taking the calc ID range in place
        /// of BudgetID and by having no kamokuType bounds.
        /// </summary>
        public virtual int Fill(DsPrint.usp_SettlementBreakdownDataTable dataTable, byte SegType, int KamokuSize, int PrintKamoku, bool MoneyPrint, int ReportType, int StartCalcID, int EndCalcID, global::System.Data.DataTable SegIDList, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, SegType, KamokuSize, PrintKamoku, MoneyPrint, ReportType, StartCalcID, EndCalcID, SegIDList, IsDebug);
        }
    }

    /// <summary>
    /// usp_SettlementBreakdownBaseDataDetail の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SettlementBreakdownBaseDataDetailTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Has the same parameter list as usp_SettlementBreakdown, with IsBaseData inserted before
        /// IsDebug.
        /// </summary>
        public usp_SettlementBreakdownBaseDataDetailTableAdapter() : base("usp_SettlementBreakdownBaseDataDetail",
                @"usp_SettlementBreakdownBaseDataDetail @SegType @KamokuSize @PrintKamoku @MoneyPrint @ReportType @StartCalcID @EndCalcID @SegIDList:intValueList @IsBaseData @IsDebug") {
        }

        /// <summary>
        /// IsBaseData and IsDebug are both bool, so their order is not checked by the compiler.
        /// </summary>
        public virtual int Fill(DsPrint.usp_SettlementBreakdownBaseDataDetailDataTable dataTable, byte SegType, int KamokuSize, int PrintKamoku, bool MoneyPrint, int ReportType, int StartCalcID, int EndCalcID, global::System.Data.DataTable SegIDList, bool IsBaseData, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, SegType, KamokuSize, PrintKamoku, MoneyPrint, ReportType, StartCalcID, EndCalcID, SegIDList, IsBaseData, IsDebug);
        }
    }

    /// <summary>
    /// usp_SlipReport の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SlipReportTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Passes two identical command texts, which occupy positions 0 and 1 for the two fill
        /// methods below. Neither text has an IsDebug parameter.
        /// </summary>
        public usp_SlipReportTableAdapter() : base("usp_SlipReport",
                @"usp_SlipReport @KS @StartDate @EndDate @CalcIDList:intValueList @SubSegIDList:intValueList",
                @"usp_SlipReport @KS @StartDate @EndDate @CalcIDList:intValueList @SubSegIDList:intValueList") {
        }

        public virtual int FillBySlipReportK(DsPrint.usp_SlipReportDataTable dataTable, global::System.DateTime StartDate, global::System.DateTime EndDate, global::System.Data.DataTable CalcIDList, global::System.Data.DataTable SubSegIDList) {
            // Index 0 pairs with the first command text, and the literal "K" fills @KS ahead of
            // the caller's arguments.
            return this.FillBy(0, dataTable, "K", StartDate, EndDate, CalcIDList, SubSegIDList);
        }

        public virtual int FillBySlipReportS(DsPrint.usp_SlipReportDataTable dataTable, global::System.DateTime StartDate, global::System.DateTime EndDate, global::System.Data.DataTable CalcIDList, global::System.Data.DataTable SubSegIDList) {
            // Index 1 pairs with the second command text, and the literal "S" fills @KS.
            return this.FillBy(1, dataTable, "S", StartDate, EndDate, CalcIDList, SubSegIDList);
        }
    }

    /// <summary>
    /// usp_TaxDiffList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_TaxDiffListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The smallest procedure call here: a year plus one list parameter.
        /// </summary>
        public usp_TaxDiffListTableAdapter() : base("usp_TaxDiffList",
                @"usp_TaxDiffList @Year @SubSegIDList:intValueList") {
        }

        /// <summary>
        /// Year is a short, consistent with the other year-keyed adapters.
        /// </summary>
        public virtual int Fill(DsPrint.usp_TaxDiffListDataTable dataTable, short Year, global::System.Data.DataTable SubSegIDList) {
            // Forwards to command index 0 with Year before SubSegIDList.
            return this.FillBy(0, dataTable, Year, SubSegIDList);
        }
    }

    /// <summary>
    /// usp_TaxSummaryReport の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_TaxSummaryReportTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Takes only a calc ID range, with no list parameter and no debug flag.
        /// </summary>
        public usp_TaxSummaryReportTableAdapter() : base("usp_TaxSummaryReport",
                @"usp_TaxSummaryReport @StartCalcID @EndCalcID") {
        }

        /// <summary>
        /// StartCalcID must come before EndCalcID. Both are int, so a swap would still compile.
        /// </summary>
        public virtual int Fill(DsPrint.usp_TaxSummaryReportDataTable dataTable, int StartCalcID, int EndCalcID) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, StartCalcID, EndCalcID);
        }
    }

    /// <summary>
    /// usp_TotalBalanceSheet の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_TotalBalanceSheetTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Takes SegType and SegID first, followed by IsK and the rest of its scalars. SubSegIDList
        /// is the only list parameter.
        /// </summary>
        public usp_TotalBalanceSheetTableAdapter() : base("usp_TotalBalanceSheet",
                @"usp_TotalBalanceSheet @SegType @SegID @IsK @IsNaibuSousai @PrintKamoku @Hojyo @StartCalcID @EndCalcID @SubSegIDList:intValueList @IsDebug") {
        }

        /// <summary>
        /// SegType, SegID and PrintKamoku are nullable, and the other scalars are not. PrintKamoku
        /// is a nullable byte rather than an int.
        /// </summary>
        public virtual int Fill(DsPrint.usp_TotalBalanceSheetDataTable dataTable, global::System.Nullable<byte> SegType, global::System.Nullable<int> SegID, bool IsK, bool IsNaibuSousai, global::System.Nullable<byte> PrintKamoku, bool Hojyo, int StartCalcID, int EndCalcID, global::System.Data.DataTable SubSegIDList, bool IsDebug) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, SegType, SegID, IsK, IsNaibuSousai, PrintKamoku, Hojyo, StartCalcID, EndCalcID, SubSegIDList, IsDebug);
        }
    }

    /// <summary>
    /// usp_TotalBalanceSheetRalvilor の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_TotalBalanceSheetRalvilorTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Has no SegType and no debug flag. IsBudget comes last, after SubSegIDList.
        /// </summary>
        public usp_TotalBalanceSheetRalvilorTableAdapter() : base("usp_TotalBalanceSheetRalvilor",
                @"usp_TotalBalanceSheetRalvilor @SegID @IsNaibuSousai @PrintKamoku @Hojyo @StartCalcID @EndCalcID @SubSegIDList:intValueList @IsBudget") {
        }

        /// <summary>
        /// PrintKamoku is a plain byte here, while the related usp_TotalBalanceSheet adapter takes
        /// a nullable byte. SegID is required here.
        /// </summary>
        public virtual int Fill(DsPrint.usp_TotalBalanceSheetRalvilorDataTable dataTable, int SegID, bool IsNaibuSousai, byte PrintKamoku, bool Hojyo, int StartCalcID, int EndCalcID, global::System.Data.DataTable SubSegIDList, bool IsBudget) {
            // Forwards to command index 0 in the declared order.
            return this.FillBy(0, dataTable, SegID, IsNaibuSousai, PrintKamoku, Hojyo, StartCalcID, EndCalcID, SubSegIDList, IsBudget);
        }
    }
}
