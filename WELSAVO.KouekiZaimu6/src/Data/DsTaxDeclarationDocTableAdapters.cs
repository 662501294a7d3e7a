/*
 * Each class ties one table or query of the tax declaration dataset to SQL Server through
 * DsTableAdapterBase. The constructor gives the base a table name and one or more select texts.
 * InitAdapter, where it is overridden, attaches insert, update and delete commands built by
 * SourceCommand to the SqlDataAdapter. The Fill methods choose a select by its position in the
 * constructor list and pass their arguments in order after the data table. Most tables are read
 * one fiscal Year at a time, as a short.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters {

    /// <summary>
    /// M消費税基礎 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M消費税基礎TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The select text is position 0 in the base's list, which is the index FillByYear passes.
        /// Its single Year filter means ORDER BY Year leaves the rows of that year in no further
        /// order.
        /// </summary>
        public M消費税基礎TableAdapter() : base("M消費税基礎",
                @"SELECT * FROM [M消費税基礎] WHERE [Year] = @Year ORDER BY Year") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Every column is passed as its own parameter of the same name. A column added to the
            // table must be added to both the column list and the VALUES list here, and to the SET
            // list of the update.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [M消費税基礎] ([Year], [中間国], [中間地], [仕入税1], [仕入税2], [共特税1], [共特税2], [割賦別], [基準売上], [延払別], [控除別], [控除別1], [控除別2], [提出年], [提出日], [提出月], [特収税1], [特収税2], [現金別], [申告別], [短縮別], [税率], [税計算方法仕入1], [税計算方法仕入2], [税計算方法売上1], [税計算方法売上2], [自年], [自日], [自月], [至年], [至日], [至月], [規22条1], [課税別], [課税割1], [課税割2], [調整子1], [調整子2], [調整母1], [調整母2], [通算別], [進行別]) VALUES (@Year, @中間国, @中間地, @仕入税1, @仕入税2, @共特税1, @共特税2, @割賦別, @基準売上, @延払別, @控除別, @控除別1, @控除別2, @提出年, @提出日, @提出月, @特収税1, @特収税2, @現金別, @申告別, @短縮別, @税率, @税計算方法仕入1, @税計算方法仕入2, @税計算方法売上1, @税計算方法売上2, @自年, @自日, @自月, @至年, @至日, @至月, @規22条1, @課税別, @課税割1, @課税割2, @調整子1, @調整子2, @調整母1, @調整母2, @通算別, @進行別)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [M消費税基礎] SET [Year] = @Year, [中間国] = @中間国, [中間地] = @中間地, [仕入税1] = @仕入税1, [仕入税2] = @仕入税2, [共特税1] = @共特税1, [共特税2] = @共特税2, [割賦別] = @割賦別, [基準売上] = @基準売上, [延払別] = @延払別, [控除別] = @控除別, [控除別1] = @控除別1, [控除別2] = @控除別2, [提出年] = @提出年, [提出日] = @提出日, [提出月] = @提出月, [特収税1] = @特収税1, [特収税2] = @特収税2, [現金別] = @現金別, [申告別] = @申告別, [短縮別] = @短縮別, [税率] = @税率, [税計算方法仕入1] = @税計算方法仕入1, [税計算方法仕入2] = @税計算方法仕入2, [税計算方法売上1] = @税計算方法売上1, [税計算方法売上2] = @税計算方法売上2, [自年] = @自年, [自日] = @自日, [自月] = @自月, [至年] = @至年, [至日] = @至日, [至月] = @至月, [規22条1] = @規22条1, [課税別] = @課税別, [課税割1] = @課税割1, [課税割2] = @課税割2, [調整子1] = @調整子1, [調整子2] = @調整子2, [調整母1] = @調整母1, [調整母2] = @調整母2, [通算別] = @通算別, [進行別] = @進行別 WHERE [Year] = @Original_Year");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [M消費税基礎] WHERE [Year] = @Original_Year");
        }

        /// <summary>
        /// Forwards to FillBy with select index 0, the Year query from the constructor, and returns
        /// FillBy's result unchanged.
        /// </summary>
        public virtual int FillByYear(DsTaxDeclarationDoc.M消費税基礎DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// M特定収入内訳 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M特定収入内訳TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Rows of the requested year come back sorted by SectionNo.
        /// </summary>
        public M特定収入内訳TableAdapter() : base("M特定収入内訳",
                @"SELECT * FROM [M特定収入内訳] WHERE [Year] = @Year ORDER BY Year, SectionNo") {
        }

        /// <summary>
        /// The key is Year plus SectionNo. Update and delete look the row up by the Original_
        /// values, so renumbering a section in the data table rewrites the stored row under its old
        /// numbers.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [M特定収入内訳] ([SectionNo], [Year], [IsFix], [SectionName]) VALUES (@SectionNo, @Year, @IsFix, @SectionName)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [M特定収入内訳] SET [SectionNo] = @SectionNo, [Year] = @Year, [IsFix] = @IsFix, [SectionName] = @SectionName WHERE [Year] = @Original_Year AND [SectionNo] = @Original_SectionNo");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [M特定収入内訳] WHERE [Year] = @Original_Year AND [SectionNo] = @Original_SectionNo");
        }

        /// <summary>
        /// Uses select index 0 with Year as its only parameter.
        /// </summary>
        public virtual int FillByYear(DsTaxDeclarationDoc.M特定収入内訳DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// T事業区分別売上高 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class T事業区分別売上高TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The column 事業区分別売上高 is read under the alias 事業区分. Each amount appears as a total and as
        /// 10, 3, 5, 8 and 軽8 variants, for the 決算, 税抜 and 税込 groups.
        /// </summary>
        public T事業区分別売上高TableAdapter() : base("T事業区分別売上高",
                @"SELECT [Year], [事業区分別売上高] AS [事業区分], [決算金額], [決算金額10], [決算金額3], [決算金額5], [決算金額8], [決算金額軽8], [税抜金額], [税抜金額10], [税抜金額3], [税抜金額5], [税抜金額8], [税抜金額軽8], [税込金額], [税込金額10], [税込金額3], [税込金額5], [税込金額8], [税込金額軽8], [訂正後金額] FROM [T事業区分別売上高] WHERE [Year] = @Year ORDER BY Year, 事業区分別売上高") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [T事業区分別売上高] ([Year], [事業区分別売上高], [決算金額], [決算金額10], [決算金額3], [決算金額5], [決算金額8], [決算金額軽8], [税抜金額], [税抜金額10], [税抜金額3], [税抜金額5], [税抜金額8], [税抜金額軽8], [税込金額], [税込金額10], [税込金額3], [税込金額5], [税込金額8], [税込金額軽8], [訂正後金額]) VALUES (@Year, @事業区分, @決算金額, @決算金額10, @決算金額3, @決算金額5, @決算金額8, @決算金額軽8, @税抜金額, @税抜金額10, @税抜金額3, @税抜金額5, @税抜金額8, @税抜金額軽8, @税込金額, @税込金額10, @税込金額3, @税込金額5, @税込金額8, @税込金額軽8, @訂正後金額)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [T事業区分別売上高] SET [Year] = @Year, [事業区分別売上高] = @事業区分, [決算金額] = @決算金額, [決算金額10] = @決算金額10, [決算金額3] = @決算金額3, [決算金額5] = @決算金額5, [決算金額8] = @決算金額8, [決算金額軽8] = @決算金額軽8, [税抜金額] = @税抜金額, [税抜金額10] = @税抜金額10, [税抜金額3] = @税抜金額3, [税抜金額5] = @税抜金額5, [税抜金額8] = @税抜金額8, [税抜金額軽8] = @税抜金額軽8, [税込金額] = @税込金額, [税込金額10] = @税込金額10, [税込金額3] = @税込金額3, [税込金額5] = @税込金額5, [税込金額8] = @税込金額8, [税込金額軽8] = @税込金額軽8, [訂正後金額] = @訂正後金額 WHERE [Year] = @Original_Year AND [事業区分別売上高] = @Original_事業区分");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [T事業区分別売上高] WHERE [Year] = @Original_Year AND [事業区分別売上高] = @Original_事業区分");
        }

        /// <summary>
        /// Index 0 selects the aliased Year query above.
        /// </summary>
        public virtual int FillByYear(DsTaxDeclarationDoc.T事業区分別売上高DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// T消費税決算数字 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class T消費税決算数字TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Within a year, rows are ordered by 消費税ID and then by InvoiceSegType, the other two parts
        /// of the key used by update and delete.
        /// </summary>
        public T消費税決算数字TableAdapter() : base("T消費税決算数字",
                @"SELECT * FROM [T消費税決算数字] WHERE [Year] = @Year ORDER BY Year, 消費税ID, InvoiceSegType") {
        }

        /// <summary>
        /// The key is Year, 消費税ID and InvoiceSegType, each compared with its Original_ value.
        /// ins_date and upd_date are ordinary parameters here, so both are written from the row's
        /// values on insert and again on every update. The amounts come as plain, _1 and _2
        /// variants for 税抜, 税込, 税計算方法 and 経過措置税区分税額.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [T消費税決算数字] ([InvoiceSegType], [Year], [消費税ID], [ins_date], [upd_date], [決算金額], [税抜金額], [税抜金額_1], [税抜金額_2], [税計算方法], [税計算方法_1], [税計算方法_2], [税込金額], [税込金額_1], [税込金額_2], [経過措置税区分税額], [経過措置税区分税額_1], [経過措置税区分税額_2], [訂正後金額]) VALUES (@InvoiceSegType, @Year, @消費税ID, @ins_date, @upd_date, @決算金額, @税抜金額, @税抜金額_1, @税抜金額_2, @税計算方法, @税計算方法_1, @税計算方法_2, @税込金額, @税込金額_1, @税込金額_2, @経過措置税区分税額, @経過措置税区分税額_1, @経過措置税区分税額_2, @訂正後金額)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [T消費税決算数字] SET [InvoiceSegType] = @InvoiceSegType, [Year] = @Year, [消費税ID] = @消費税ID, [ins_date] = @ins_date, [upd_date] = @upd_date, [決算金額] = @決算金額, [税抜金額] = @税抜金額, [税抜金額_1] = @税抜金額_1, [税抜金額_2] = @税抜金額_2, [税計算方法] = @税計算方法, [税計算方法_1] = @税計算方法_1, [税計算方法_2] = @税計算方法_2, [税込金額] = @税込金額, [税込金額_1] = @税込金額_1, [税込金額_2] = @税込金額_2, [経過措置税区分税額] = @経過措置税区分税額, [経過措置税区分税額_1] = @経過措置税区分税額_1, [経過措置税区分税額_2] = @経過措置税区分税額_2, [訂正後金額] = @訂正後金額 WHERE [Year] = @Original_Year AND [消費税ID] = @Original_消費税ID AND [InvoiceSegType] = @Original_InvoiceSegType");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [T消費税決算数字] WHERE [Year] = @Original_Year AND [消費税ID] = @Original_消費税ID AND [InvoiceSegType] = @Original_InvoiceSegType");
        }

        /// <summary>
        /// Index 0, filtered by Year only.
        /// </summary>
        public virtual int FillByYear(DsTaxDeclarationDoc.T消費税決算数字DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// T特定収入内訳 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class T特定収入内訳TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Rows of the year are sorted by 項目, which with Year forms the key used by update and
        /// delete.
        /// </summary>
        public T特定収入内訳TableAdapter() : base("T特定収入内訳",
                @"SELECT * FROM [T特定収入内訳] WHERE [Year] = @Year ORDER BY Year, 項目") {
        }

        /// <summary>
        /// Each amount group (使途特定, 共通対応, 特定収入, 課税対応, 譲渡以外収入) is written as a total plus 10, 5, 8
        /// and 軽8 variants. 内容 is written as a plain column.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [T特定収入内訳] ([Year], [項目], [使途特定], [使途特定10], [使途特定5], [使途特定8], [使途特定軽8], [共通対応], [共通対応10], [共通対応5], [共通対応8], [共通対応軽8], [内容], [特定収入], [特定収入10], [特定収入5], [特定収入8], [特定収入軽8], [課税対応], [課税対応10], [課税対応5], [課税対応8], [課税対応軽8], [譲渡以外収入], [譲渡以外収入10], [譲渡以外収入5], [譲渡以外収入8], [譲渡以外収入軽8]) VALUES (@Year, @項目, @使途特定, @使途特定10, @使途特定5, @使途特定8, @使途特定軽8, @共通対応, @共通対応10, @共通対応5, @共通対応8, @共通対応軽8, @内容, @特定収入, @特定収入10, @特定収入5, @特定収入8, @特定収入軽8, @課税対応, @課税対応10, @課税対応5, @課税対応8, @課税対応軽8, @譲渡以外収入, @譲渡以外収入10, @譲渡以外収入5, @譲渡以外収入8, @譲渡以外収入軽8)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [T特定収入内訳] SET [Year] = @Year, [項目] = @項目, [使途特定] = @使途特定, [使途特定10] = @使途特定10, [使途特定5] = @使途特定5, [使途特定8] = @使途特定8, [使途特定軽8] = @使途特定軽8, [共通対応] = @共通対応, [共通対応10] = @共通対応10, [共通対応5] = @共通対応5, [共通対応8] = @共通対応8, [共通対応軽8] = @共通対応軽8, [内容] = @内容, [特定収入] = @特定収入, [特定収入10] = @特定収入10, [特定収入5] = @特定収入5, [特定収入8] = @特定収入8, [特定収入軽8] = @特定収入軽8, [課税対応] = @課税対応, [課税対応10] = @課税対応10, [課税対応5] = @課税対応5, [課税対応8] = @課税対応8, [課税対応軽8] = @課税対応軽8, [譲渡以外収入] = @譲渡以外収入, [譲渡以外収入10] = @譲渡以外収入10, [譲渡以外収入5] = @譲渡以外収入5, [譲渡以外収入8] = @譲渡以外収入8, [譲渡以外収入軽8] = @譲渡以外収入軽8 WHERE [Year] = @Original_Year AND [項目] = @Original_項目");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [T特定収入内訳] WHERE [Year] = @Original_Year AND [項目] = @Original_項目");
        }

        public virtual int FillByYear(DsTaxDeclarationDoc.T特定収入内訳DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// T調整消費税等 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class T調整消費税等TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// One row per Year, since update and delete match on Year alone.
        /// </summary>
        public T調整消費税等TableAdapter() : base("T調整消費税等",
                @"SELECT * FROM [T調整消費税等] WHERE [Year] = @Year ORDER BY Year") {
        }

        /// <summary>
        /// The four amount columns, 金額10, 金額5, 金額8 and 金額軽8, are written as given, with no total
        /// column.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [T調整消費税等] ([Year], [金額10], [金額5], [金額8], [金額軽8]) VALUES (@Year, @金額10, @金額5, @金額8, @金額軽8)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [T調整消費税等] SET [Year] = @Year, [金額10] = @金額10, [金額5] = @金額5, [金額8] = @金額8, [金額軽8] = @金額軽8 WHERE [Year] = @Original_Year");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [T調整消費税等] WHERE [Year] = @Original_Year");
        }

        public virtual int FillByYear(DsTaxDeclarationDoc.T調整消費税等DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// M特定収入内訳Item の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M特定収入内訳ItemTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M特定収入内訳ItemTableAdapter() : base("M特定収入内訳Item",
                @"M特定収入内訳ItemSELECT @Year") {
        }

        /// <summary>
        /// The three commands follow the same name-plus-parameter form. The key is Year, SectionNo
        /// and ItemID, and update carries both the new values and the Original_ values of all
        /// three.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"M特定収入内訳ItemINSERT @Year @SectionNo @ItemID");
            adapter.UpdateCommand = this.SourceCommand(@"M特定収入内訳ItemUPDATE @Year @SectionNo @ItemID @Original_Year @Original_SectionNo @Original_ItemID");
            adapter.DeleteCommand = this.SourceCommand(@"M特定収入内訳ItemDELETE @Original_Year @Original_SectionNo @Original_ItemID");
        }

        /// <summary>
        /// Named Fill rather than FillByYear, but it likewise uses select index 0 with Year as its
        /// only argument.
        /// </summary>
        public virtual int Fill(DsTaxDeclarationDoc.M特定収入内訳ItemDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// TaxInp の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TaxInpTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Same name-plus-parameter form as the adapter above, read by Year.
        /// </summary>
        public TaxInpTableAdapter() : base("TaxInp",
                @"TaxInpSELECT @Year") {
        }

        /// <summary>
        /// Update and delete pass the Original_ values of the three key columns. They also pass an
        /// IsNull_ token and an Original_ value for each of 決算金額, 訂正後金額, 税抜金額 and 税込金額, so the
        /// commands receive the amounts as they were when read, alongside the new ones.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"TaxInpINSERT @Year @消費税ID @InvoiceSegType @決算金額 @訂正後金額 @税抜金額 @税込金額");
            adapter.UpdateCommand = this.SourceCommand(@"TaxInpUPDATE @Year @消費税ID @InvoiceSegType @決算金額 @訂正後金額 @税抜金額 @税込金額 @Original_Year @Original_消費税ID @Original_InvoiceSegType @IsNull_決算金額 @Original_決算金額 @IsNull_訂正後金額 @Original_訂正後金額 @IsNull_税抜金額 @Original_税抜金額 @IsNull_税込金額 @Original_税込金額");
            adapter.DeleteCommand = this.SourceCommand(@"TaxInpDELETE @Original_Year @Original_消費税ID @Original_InvoiceSegType @IsNull_決算金額 @Original_決算金額 @IsNull_訂正後金額 @Original_訂正後金額 @IsNull_税抜金額 @Original_税抜金額 @IsNull_税込金額 @Original_税込金額");
        }

        /// <summary>
        /// Index 0, with Year as its only parameter.
        /// </summary>
        public virtual int Fill(DsTaxDeclarationDoc.TaxInpDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// TokuDetailSource の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TokuDetailSourceTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Two texts are registered: index 0 takes Year and SectionNo, and index 1 takes Year only.
        /// There is no InitAdapter override here, so this class adds no insert, update or delete
        /// commands of its own.
        /// </summary>
        public TokuDetailSourceTableAdapter() : base("TokuDetailSource",
                @"TokuDetailSource @Year @SectionNo",
                @"TokuDetailSourceByExcludeSettingItem @Year") {
        }

        /// <summary>
        /// Uses index 0, so Year and SectionNo are passed in that order to match the tokens of the
        /// first text.
        /// </summary>
        public virtual int Fill(DsTaxDeclarationDoc.TokuDetailSourceDataTable dataTable, short Year, int SectionNo) {
            return this.FillBy(0, dataTable, Year, SectionNo);
        }

        /// <summary>
        /// Uses index 1, the second constructor text, which takes Year alone.
        /// </summary>
        public virtual int FillByExcludeSettingItem(DsTaxDeclarationDoc.TokuDetailSourceDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_TaxIDSummaryGroupByTaxIDInvoiceSegType の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Read-only in this class, with no InitAdapter override. Its one text takes a range given
        /// by StartCalcID and EndCalcID rather than a Year.
        /// </summary>
        public usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeTableAdapter() : base("usp_TaxIDSummaryGroupByTaxIDInvoiceSegType",
                @"usp_TaxIDSummaryGroupByTaxIDInvoiceSegType @StartCalcID @EndCalcID") {
        }

        /// <summary>
        /// Index 0, with StartCalcID and then EndCalcID in the order their tokens appear in the
        /// constructor text.
        /// </summary>
        public virtual int Fill(DsTaxDeclarationDoc.usp_TaxIDSummaryGroupByTaxIDInvoiceSegTypeDataTable dataTable, int StartCalcID, int EndCalcID) {
            return this.FillBy(0, dataTable, StartCalcID, EndCalcID);
        }
    }
}
