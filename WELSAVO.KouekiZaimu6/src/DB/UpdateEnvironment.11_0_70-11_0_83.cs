/*
 * Creates missing tax master and working tables in SQL Server, with one private static method per
 * table. Every method follows the same path. It asks existsDataBaseObject whether the named table
 * is present, and only when it is not does it fill a list with a CREATE TABLE statement followed
 * by any ALTER TABLE statements for defaults or keys. The list is then sent statement by statement
 * through ManipulationOfDB.executeUpdateQuery, passing the caller's connection and transaction
 * each time. Any exception ends the method early, shows the method name and message through
 * MessageDialog.ShowError, and returns without rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// DBテーブル更新クラス
    /// </summary>
    static partial class UpdateEnvironment
    {

        /// <summary>
        /// M消費税(M還付金融機関)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_70_M還付金融機関(SqlConnection con, SqlTransaction txn)
        {
            // Stays empty when the table already exists, so the loop below sends nothing and a
            // repeat call issues no statements.
            List<string> query = new List<string>();

            // A failure in the existence check or in any statement lands in the catch below.
            // Statements after the failing one are not sent, and the caller sees a normal return
            // rather than an exception.
            try
            {
                // existsDataBaseObject receives only the table name, not con or txn, so this check
                // is not made through the transaction passed in.
                if (!existsDataBaseObject("M還付金融機関"))
                {
                    // id is an IDENTITY(1,1) column: the server assigns 1, 2, 3 and so on, so
                    // inserts leave it out. Every other column allows NULL, and the clustered
                    // primary key on id orders rows by it.
                    query.Add(@"CREATE TABLE[dbo].[M還付金融機関]
(
[id][int] IDENTITY(1,1) NOT NULL,
[金融別] [tinyint] NULL,
[銀行別] [tinyint] NULL,
[行名] [nvarchar] (50) NULL,
[支店別] [tinyint] NULL,
[支店名] [nvarchar] (50) NULL,
[預金別] [tinyint] NULL,
[口座] [nvarchar] (7) NULL,
[局名] [nvarchar] (50) NULL,
[記号] [char](5) NULL,
[番号] [char](8) NULL,
 CONSTRAINT[PK_M還付金融機関] PRIMARY KEY CLUSTERED
(
[id] ASC
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
) ON [PRIMARY]
");
                }

                // Statements run in list order; here the list holds at most the single CREATE
                // TABLE.
                for (int i = 0; i < query.Count; i++)
                {
                    // Each call carries the caller's con and txn; none of these methods open,
                    // commit or roll back anything themselves.
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_70_M還付金融機関\r\n" + rEx.Message); }
        }

        /// <summary>
        /// M消費税(M消費税基礎)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_71_M消費税基礎(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("M消費税基礎"))
                {
                    // Year is the sole key, so this table holds at most one row per Year value; a
                    // second insert for the same Year fails because IGNORE_DUP_KEY is OFF. Year is
                    // smallint, covering -32768 to 32767. The columns ending in 1 and 2 repeat the
                    // same set of names.
                    query.Add(@"CREATE TABLE [dbo].[M消費税基礎](
[Year][smallint] NOT NULL,
[課税別][tinyint] NULL,
[申告別][tinyint] NULL,
[自年][smallint] NULL,
[自月][tinyint] NULL,
[自日][tinyint] NULL,
[至年][smallint] NULL,
[至月][tinyint] NULL,
[至日][tinyint] NULL,
[短縮別][smallint] NULL,
[通算別][smallint] NULL,
[調整子1][money] NULL,
[調整母1][money] NULL,
[控除別1][smallint] NULL,
[課税割1][smallint] NULL,
[仕入税1][money] NULL,
[特収税1][money] NULL,
[共特税1][money] NULL,
[調整子2][money] NULL,
[調整母2][money] NULL,
[控除別2][smallint] NULL,
[課税割2][smallint] NULL,
[仕入税2][money] NULL,
[特収税2][money] NULL,
[共特税2][money] NULL,
[規22条1][smallint] NULL,
[控除別][smallint] NULL,
[中間国][money] NULL,
[中間地][money] NULL,
[基準売上][money] NULL,
[税率][smallint] NULL,
[提出年][smallint] NULL,
[提出月][smallint] NULL,
[提出日][smallint] NULL,
[割賦別][smallint] NULL,
[延払別][smallint] NULL,
[進行別][smallint] NULL,
[現金別][smallint] NULL,
[税計算方法売上1][tinyint] NULL,
[税計算方法売上2][tinyint] NULL,
[税計算方法仕入1][tinyint] NULL,
[税計算方法仕入2][tinyint] NULL,
 CONSTRAINT[PK_M消費税基礎] PRIMARY KEY CLUSTERED
(
[Year] ASC
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
) ON [PRIMARY]");
                    // These ALTER statements add DEFAULT 0 to 18 columns and must come after the
                    // CREATE above, since they name the new table. With them, an INSERT that
                    // omits, say, 仕入税1 stores 0 there instead of NULL. Columns without a default
                    // still become NULL when omitted, and an explicit NULL in an INSERT is stored
                    // as NULL.
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_調整子1]  DEFAULT((0)) FOR[調整子1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_調整母1]  DEFAULT((0)) FOR[調整母1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_控除別1]  DEFAULT((0)) FOR[控除別1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_課税割1]  DEFAULT((0)) FOR[課税割1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_仕入税1]  DEFAULT((0)) FOR[仕入税1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_特収税1]  DEFAULT((0)) FOR[特収税1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_共特税1]  DEFAULT((0)) FOR[共特税1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_調整子2]  DEFAULT((0)) FOR[調整子2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_調整母2]  DEFAULT((0)) FOR[調整母2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_控除別2]  DEFAULT((0)) FOR[控除別2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_課税割2]  DEFAULT((0)) FOR[課税割2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_仕入税2]  DEFAULT((0)) FOR[仕入税2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_特収税2]  DEFAULT((0)) FOR[特収税2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_共特税2]  DEFAULT((0)) FOR[共特税2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_税計算方法売上1]  DEFAULT((0)) FOR[税計算方法売上1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_税計算方法売上2]  DEFAULT((0)) FOR[税計算方法売上2]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_税計算方法仕入1]  DEFAULT((0)) FOR[税計算方法仕入1]");
                    query.Add(@"ALTER TABLE[dbo].[M消費税基礎] ADD CONSTRAINT[DF_M消費税基礎_税計算方法仕入2]  DEFAULT((0)) FOR[税計算方法仕入2]");
                }

                // For a new table the list holds 19 statements: one CREATE plus 18 ALTERs. If the
                // CREATE fails, none of the ALTERs are sent.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_71_M消費税基礎\r\n" + rEx.Message); }
        }

        /// <summary>
        /// M消費税(M特定収入内訳)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_72_M特定収入内訳(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("M特定収入内訳"))
                {
                    // The key pairs Year with SectionNo, so each year can hold many sections, but
                    // a given section number appears only once per year. IsFix is NOT NULL with no
                    // default, so every insert must supply it.
                    query.Add(@"CREATE TABLE [dbo].[M特定収入内訳](
[Year][smallint] NOT NULL,
[SectionNo][int] NOT NULL,
[SectionName][nvarchar](50) NULL,
[IsFix][bit] NOT NULL,
 CONSTRAINT[PK_M特定収入内訳] PRIMARY KEY CLUSTERED
(
[Year] ASC,
[SectionNo] ASC
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON [PRIMARY]");
                }
                // Sends the single CREATE when the table is missing, otherwise nothing.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_72_M特定収入内訳\r\n" + rEx.Message); }
        }

        /// <summary>
        /// M消費税(M特定収入内訳Item)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_73_M特定収入内訳Item(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("M特定収入内訳Item"))
                {
                    // One row per (Year, SectionNo, ItemID) triple; the first two columns also
                    // form the foreign key added next.
                    query.Add(@"CREATE TABLE [dbo].[M特定収入内訳Item](
[Year][smallint] NOT NULL,
[SectionNo][int] NOT NULL,
[ItemID][int] NOT NULL,
 CONSTRAINT[PK_M特定収入内訳Item] PRIMARY KEY CLUSTERED
(
[Year] ASC,
[SectionNo] ASC,
[ItemID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]");
                    // The foreign key ties each item row to the M特定収入内訳 row with the same Year and
                    // SectionNo. That table, with its primary key on those two columns, must
                    // already exist or this statement fails; create_11_0_72 builds it. ON UPDATE
                    // CASCADE carries key changes into the item rows, and ON DELETE CASCADE
                    // removes a section's items when the section row is deleted. WITH CHECK
                    // validates existing rows, of which a new table has none.
                    query.Add(@"ALTER TABLE [dbo].[M特定収入内訳Item]  WITH CHECK ADD CONSTRAINT [FK_M特定収入内訳Item_M特定収入内訳] FOREIGN KEY([Year], [SectionNo])
REFERENCES [dbo].[M特定収入内訳] ([Year], [SectionNo])
ON UPDATE CASCADE
ON DELETE CASCADE");
                    // CHECK CONSTRAINT enables the foreign key, so later inserts and updates are
                    // validated against M特定収入内訳.
                    query.Add(@"ALTER TABLE[dbo].[M特定収入内訳Item] CHECK CONSTRAINT [FK_M特定収入内訳Item_M特定収入内訳]");
                }
                // Three statements run in order: CREATE, then add the foreign key, then enable it.
                // If the second one fails, the table is left without the key.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_73_M特定収入内訳Item\r\n" + rEx.Message); }
        }

        /// <summary>
        /// M消費税(M法人基礎)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_74_M法人基礎(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("M法人基礎"))
                {
                    // Uses the same id scheme as M還付金融機関, with IDENTITY(1, 1) supplying the key.
                    // All other columns are nullable nvarchar with short length limits, such as 4
                    // characters for each Tel part and 8 for 整理番号.
                    query.Add(@"CREATE TABLE [dbo].[M法人基礎](
[id][int] IDENTITY(1, 1) NOT NULL,
[所轄署][nvarchar](10) NULL,
[整理番号][nvarchar](8) NULL,
[納税地1][nvarchar](21) NULL,
[納税地2][nvarchar](21) NULL,
[Tel1][nvarchar](4) NULL,
[Tel2][nvarchar](4) NULL,
[Tel3][nvarchar](4) NULL,
[代表者][nvarchar](16) NULL,
[代表者カナ][nvarchar](20) NULL,
[経理][nvarchar](16) NULL,
[CorpNo][nvarchar](16) NULL,
 CONSTRAINT[PK_M法人基礎] PRIMARY KEY CLUSTERED
(
[id] ASC) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
");
                }
                // Sends the single CREATE, or nothing when the table exists.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_74_M法人基礎\r\n" + rEx.Message); }
        }

       
        /// <summary>
        /// T消費税(T事業区分別売上高)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_76_T事業区分別売上高(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T事業区分別売上高"))
                {
                    // The key pairs Year with 事業区分別売上高, giving one row per year and value of that
                    // column. 決算金額, 税抜金額 and 税込金額 each appear plain and again with suffixes 3, 5,
                    // 8, 軽8 and 10. Money columns keep four decimal places.
                    query.Add(@"CREATE TABLE [dbo].[T事業区分別売上高](
[Year][smallint] NOT NULL,
[事業区分別売上高][int] NOT NULL,
[決算金額][money] NULL,
[訂正後金額][money] NULL,
[税抜金額][money] NULL,
[税込金額][money] NULL,
[決算金額3][money] NULL,
[決算金額5][money] NULL,
[決算金額8][money] NULL,
[決算金額軽8][money] NULL,
[決算金額10][money] NULL,
[税抜金額3][money] NULL,
[税抜金額5][money] NULL,
[税抜金額8][money] NULL,
[税抜金額軽8][money] NULL,
[税抜金額10][money] NULL,
[税込金額3][money] NULL,
[税込金額5][money] NULL,
[税込金額8][money] NULL,
[税込金額軽8][money] NULL,
[税込金額10][money] NULL,
 CONSTRAINT[PK_T事業区分別売上高] PRIMARY KEY CLUSTERED
(
[Year] ASC,
[事業区分別売上高] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
");
                }
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_76_T事業区分別売上高\r\n" + rEx.Message); }
        }

        /// <summary>
        /// T消費税(T消費税決算数字)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_78_T消費税決算数字(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T消費税決算数字"))
                {
                    // The three-column key allows several rows for the same Year and 消費税ID, as
                    // long as InvoiceSegType differs. For example, (2020, 1, 0) and (2020, 1, 1)
                    // can both exist. Columns suffixed _1 and _2 repeat the 税計算方法, 税抜金額, 税込金額 and
                    // 経過措置税区分税額 set.
                    query.Add(@"CREATE TABLE [dbo].[T消費税決算数字](
[Year][smallint] NOT NULL,
[消費税ID][int] NOT NULL,
[InvoiceSegType][int] NOT NULL,
[決算金額][money] NULL,
[訂正後金額][money] NULL,
[税計算方法][tinyint] NULL,
[税抜金額][money] NULL,
[税込金額][money] NULL,
[経過措置税区分税額][money] NULL,
[税計算方法_1][tinyint] NULL,
[税抜金額_1][money] NULL,
[税込金額_1][money] NULL,
[経過措置税区分税額_1][money] NULL,
[税計算方法_2][tinyint] NULL,
[税抜金額_2][money] NULL,
[税込金額_2][money] NULL,
[経過措置税区分税額_2][money] NULL,
[ins_date][datetime] NULL,
[upd_date][datetime] NULL,
 CONSTRAINT[PK_T消費税決算数字] PRIMARY KEY CLUSTERED
(
[Year] ASC,
[消費税ID] ASC,
[InvoiceSegType] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]");
                    // ins_date defaults to sysutcdatetime(), so an insert that omits it records
                    // the server's current UTC time, not local time. upd_date has no default and
                    // stays NULL unless written. This ALTER must follow the CREATE.
                    query.Add(@"ALTER TABLE [dbo].[T消費税決算数字] ADD  CONSTRAINT [DF_T消費税決算数字_ins_date]  DEFAULT (sysutcdatetime()) FOR [ins_date]");
                }

                // Sends two statements for a new table, the CREATE and the ins_date default.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_78_T消費税決算数字\r\n" + rEx.Message); }
        }

        /// <summary>
        /// T消費税(T調整消費税等)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_79_T調整消費税等(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T調整消費税等"))
                {
                    // Keyed by Year alone, so each year has one row holding the four 金額 columns,
                    // all nullable with no defaults.
                    query.Add(@"CREATE TABLE [dbo].[T調整消費税等](
[Year] [smallint] NOT NULL,
[金額5] [money] NULL,
[金額8] [money] NULL,
[金額軽8] [money] NULL,
[金額10] [money] NULL,
 CONSTRAINT [PK_T調整消費税等] PRIMARY KEY CLUSTERED 
(
[Year] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
");
                }
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_79_T調整消費税等\r\n" + rEx.Message); }
        }

        /// <summary>
        /// T消費税(T特定収入内訳)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_80_T特定収入内訳(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T特定収入内訳"))
                {
                    // Five amount columns (譲渡以外収入, 特定収入, 使途特定, 課税対応, 共通対応) repeat with no suffix
                    // and with 5, 8, 軽8 and 10, giving 5 × 5 = 25 money columns. The key is Year
                    // plus 項目.
                    query.Add(@"CREATE TABLE [dbo].[T特定収入内訳](
[Year][smallint] NOT NULL,
[項目][int] NOT NULL,
[内容][nvarchar](32) NULL,
[譲渡以外収入][money] NULL,
[特定収入][money] NULL,
[使途特定][money] NULL,
[課税対応][money] NULL,
[共通対応][money] NULL,
[譲渡以外収入5][money] NULL,
[特定収入5][money] NULL,
[使途特定5][money] NULL,
[課税対応5][money] NULL,
[共通対応5][money] NULL,
[譲渡以外収入8][money] NULL,
[特定収入8][money] NULL,
[使途特定8][money] NULL,
[課税対応8][money] NULL,
[共通対応8][money] NULL,
[譲渡以外収入軽8][money] NULL,
[特定収入軽8][money] NULL,
[使途特定軽8][money] NULL,
[課税対応軽8][money] NULL,
[共通対応軽8][money] NULL,
[譲渡以外収入10][money] NULL,
[特定収入10][money] NULL,
[使途特定10][money] NULL,
[課税対応10][money] NULL,
[共通対応10][money] NULL,
 CONSTRAINT[PK_T特定収入内訳] PRIMARY KEY CLUSTERED
(
[Year] ASC,
[項目] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON[PRIMARY]
");
                    // Adds one DEFAULT 0 per amount column, 25 in all, matching the grid above, so
                    // omitting a column in an INSERT stores 0. Each constraint is named
                    // DF_T特定収入内訳_ plus the column name, and a name already in use in the database
                    // would make that ALTER fail.
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_譲渡以外収入]  DEFAULT ((0)) FOR [譲渡以外収入]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_特定収入]  DEFAULT ((0)) FOR [特定収入]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_使途特定]  DEFAULT ((0)) FOR [使途特定]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_課税対応]  DEFAULT ((0)) FOR [課税対応]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_共通対応]  DEFAULT ((0)) FOR [共通対応]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_譲渡以外収入5]  DEFAULT ((0)) FOR [譲渡以外収入5]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_特定収入5]  DEFAULT ((0)) FOR [特定収入5]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_使途特定5]  DEFAULT ((0)) FOR [使途特定5]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_課税対応5]  DEFAULT ((0)) FOR [課税対応5]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_共通対応5]  DEFAULT ((0)) FOR [共通対応5]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_譲渡以外収入8]  DEFAULT ((0)) FOR [譲渡以外収入8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_特定収入8]  DEFAULT ((0)) FOR [特定収入8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_使途特定8]  DEFAULT ((0)) FOR [使途特定8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_課税対応8]  DEFAULT ((0)) FOR [課税対応8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_共通対応8]  DEFAULT ((0)) FOR [共通対応8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_譲渡以外収入軽8]  DEFAULT ((0)) FOR [譲渡以外収入軽8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_特定収入軽8]  DEFAULT ((0)) FOR [特定収入軽8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_使途特定軽8]  DEFAULT ((0)) FOR [使途特定軽8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_課税対応軽8]  DEFAULT ((0)) FOR [課税対応軽8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_共通対応軽8]  DEFAULT ((0)) FOR [共通対応軽8]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_譲渡以外収入10]  DEFAULT ((0)) FOR [譲渡以外収入10]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_特定収入10]  DEFAULT ((0)) FOR [特定収入10]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_使途特定10]  DEFAULT ((0)) FOR [使途特定10]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_課税対応10]  DEFAULT ((0)) FOR [課税対応10]");
                    query.Add(@"ALTER TABLE [dbo].[T特定収入内訳] ADD  CONSTRAINT [DF_T特定収入内訳_共通対応10]  DEFAULT ((0)) FOR [共通対応10]");
                }

                // Sends 26 statements for a new table, the CREATE and then the 25 ALTERs. A
                // failure partway means the later defaults are not sent.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_80_T特定収入内訳\r\n" + rEx.Message); }
        }

        /// <summary>
        /// T消費税(T付表1)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_81_T付表1(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T付表1"))
                {
                    // The key is Year alone, so there is at most one row per Year. 項目 is an
                    // ordinary nullable column and does not widen the key.
                    query.Add(@"CREATE TABLE [dbo].[T付表1](
[Year][smallint] NOT NULL,
[項目][smallint] NULL,
[金額][money] NULL,
[金額3][money] NULL,
[金額5][money] NULL,
[金額8][money] NULL,
[金額軽8][money] NULL,
[金額10][money] NULL,
 CONSTRAINT[PK_T付表1] PRIMARY KEY CLUSTERED
(
[Year] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
");
                }
                // Sends the single CREATE, or nothing when the table exists.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_81_T付表1\r\n" + rEx.Message); }
        }

        /// <summary>
        /// T消費税(T付表2)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_82_T付表2(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T付表2"))
                {
                    // Same layout as T付表1 with an extra 割合 column, held as nvarchar(255) text
                    // rather than a number. Year is again the only key column.
                    query.Add(@"CREATE TABLE [dbo].[T付表2](
[Year][smallint] NOT NULL,
[項目][smallint] NULL,
[金額][money] NULL,
[割合][nvarchar](255) NULL,
[金額3][money] NULL,
[金額5][money] NULL,
[金額8][money] NULL,
[金額軽8][money] NULL,
[金額10][money] NULL,
 CONSTRAINT[PK_T付表2] PRIMARY KEY CLUSTERED
(
[Year] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
");
                }
                // Sends the single CREATE, or nothing when the table exists.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_82_T付表2\r\n" + rEx.Message); }
        }

        /// <summary>
        /// T消費税(T付表4)テーブルが存在しない場合、テーブルを作成する
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        private static void create_11_0_83_T付表4(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                if (!existsDataBaseObject("T付表4"))
                {
                    // Same columns as T付表1 and the same Year-only key, so at most one row per
                    // year.
                    query.Add(@"CREATE TABLE [dbo].[T付表4](
[Year][smallint] NOT NULL,
[項目][smallint] NULL,
[金額][money] NULL,
[金額3][money] NULL,
[金額5][money] NULL,
[金額8][money] NULL,
[金額軽8][money] NULL,
[金額10][money] NULL,
 CONSTRAINT[PK_T付表4] PRIMARY KEY CLUSTERED
(
[Year] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON[PRIMARY]
");
                }
                // As in every method here, a thrown error is shown with the method name as a
                // prefix and then swallowed, so the caller moves on.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception rEx) { MessageDialog.ShowError("create_11_0_83_T付表4\r\n" + rEx.Message); }
        }

    }
}
