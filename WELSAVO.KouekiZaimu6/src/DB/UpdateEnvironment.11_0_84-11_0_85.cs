/*
 * Builds the database objects for consumption-tax totals, running every statement on the caller's
 * connection and transaction. One step creates the per-year table T付表5, but only when it is
 * missing. The rest build a chain of views over journal lines. QTaxCalcBase sums the lines per
 * 事業区分ID, 集計ID, account, tax ID and invoice type, and the QTaxCalcKL views then roll level-4
 * accounts up through levels 3, 2 and 1 by each account's CalcUpItemID. QTaxIDSummary stacks every
 * level with the account's sign applied, and a procedure sums it over a 集計ID range. Four more
 * procedures read and write saved figures in T消費税決算数字, and since each view selects from the one
 * below it, the views must be created from QTaxCalcBase upward.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// アップデート環境作成
    /// </summary>
    static partial class UpdateEnvironment
    {
        #region 11.0.84
        /// <summary>
        /// T付表5テーブル作成
        /// </summary>
        /// <param name="con">コネクション</param>
        /// <param name="txn">トランザクション</param>
        private static void create_11_0_84_T付表5(SqlConnection con, SqlTransaction txn)
        {
            // Collects the statements to run; it stays empty when the table already exists, and
            // the loop below then executes nothing.
            List<String> sql = new List<String>();
            try
            {
                // The table is built only when existsDataBaseObject reports no object of this
                // name, so running the step again leaves an existing table and its rows as they
                // are; Year is the clustered primary key, so it holds one row per year.
                if (!existsDataBaseObject("T付表5"))
                {
                    // テーブル作成
                    sql.Add("CREATE TABLE [dbo].[T付表5](\r\n" +
                        "[Year][smallint] NOT NULL,\r\n" +
                        "[項目][smallint] NULL,\r\n" +
                        "[金額][money] NULL,\r\n" +
                        "[割合][nvarchar](255) NULL,\r\n" +
                        "[金額3][money] NULL,\r\n" +
                        "[金額5][money] NULL,\r\n" +
                        "[金額8][money] NULL,\r\n" +
                        "[金額軽8][money] NULL,\r\n" +
                        "[金額10][money] NULL,\r\n" +
                        " CONSTRAINT[PK_T付表5] PRIMARY KEY CLUSTERED\r\n" +
                        "(\r\n" +
                        "[Year] ASC\r\n" +
                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                        ") ON [PRIMARY]\r\n");
                }

                // Each statement is handed the caller's connection and transaction rather than
                // opening its own.
                for (int i = 0; i < sql.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(sql[i], con, txn);
                }
            }
            catch (Exception expt)
            {
                // A failure is only shown in an error dialog with the method name and message; the
                // exception is not rethrown, so the caller carries on with its later steps and
                // nothing is rolled back here.
                MessageDialog.ShowError("create_11_0_84_T付表5" + "\r\n" + expt.Message);
            }
        }
        #endregion
        #region 11.0.85
        /// <summary>
        /// Builds the base view from J仕訳Head joined to J仕訳BodyK, keeping rows where UsedSW = 1.
        /// Each journal line gives a debit row and a credit row: debit amounts stay positive,
        /// credit amounts are negated, and the rows are then summed per 事業区分ID, 集計ID, ItemID, 消費税ID
        /// and InvoiceSegType. 課税対象外収入 uses the opposite signs and counts only the tax IDs in the
        /// fixed list. When no M消費税 row matches, TaxRate is null, and 税抜金額 and 経過措置税区分税額 become 0.
        /// </summary>
        private static void create_11_0_85_QTaxCalcBase(SqlConnection con, SqlTransaction txn)
        {
            // 税抜金額 divides by 1 + TaxRate/100 and rounds to whole units, so a debit of 1100 at
            // TaxRate 10 gives round(110000/110) = 1000. With InvoiceSegType 2 or 12, 経過措置税区分税額 is
            // taken from the unrounded quotient, giving round(1000 × 80/100) = 800, and a credit
            // of the same size yields -1000 and -800. The statement begins with whatever
            // generateDDLPrefix returns for the view name.
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("QTaxCalcBase") + " VIEW [dbo].[QTaxCalcBase]\r\n" +
               "AS\r\n" +
               "SELECT J仕訳Body.事業区分ID\r\n" +
               "    , J仕訳Body.ItemID\r\n" +
               "    , SUM(J仕訳Body.金額) AS 金額\r\n" +
               "    , J仕訳Body.消費税ID\r\n" +
               "    , J仕訳Body.InvoiceSegType\r\n" +
               "    , SUM(J仕訳Body.課税対象外収入) AS 課税対象外収入\r\n" +
               "    , SUM(税抜金額) AS 税抜金額\r\n" +
               "    , J仕訳Body.集計ID\r\n" +
               "    , SUM(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "FROM\r\n" +
               "(\r\n" +
               "    SELECT h.事業区分ID\r\n" +
               "        , J仕訳BodyK.DrItemID AS ItemID\r\n" +
               "        , J仕訳BodyK.借金額 as 金額\r\n" +
               "        , 借消費税ID as 消費税ID\r\n" +
               "        , J仕訳BodyK.DrInvoiceSegType as InvoiceSegType\r\n" +
               "        , case when 借消費税ID IN (16,17,18,19,20,21,22,23,24,25,122,123,124,125,222,223,224,225) then 借金額 * -1 else 0 end as 課税対象外収入\r\n" +
               "        , case when t.TaxRate is not null then round([借金額] * 100 / (100 + t.TaxRate), 0) else 0 end as 税抜金額\r\n" +
               "        , case when t.TaxRate is not null and DrInvoiceSegType in (2, 12) then round([借金額] * 100 / (100 + t.TaxRate) * 80 / 100, 0) else 0 end as 経過措置税区分税額\r\n" +
               "        , 集計ID\r\n" +
               "    FROM J仕訳Head h\r\n" +
               "    LEFT OUTER JOIN J仕訳BodyK ON h.id = J仕訳BodyK.id\r\n" +
               "    LEFT OUTER JOIN M消費税 t ON J仕訳BodyK.借消費税ID = t.ID\r\n" +
               "    WHERE UsedSW = 1\r\n" +
               "    UNION ALL\r\n" +
               "    SELECT h.事業区分ID\r\n" +
               "        , J仕訳BodyK.CrItemID AS ItemID\r\n" +
               "        , -1 * J仕訳BodyK.貸金額 as 金額\r\n" +
               "        , 貸消費税ID as 消費税ID\r\n" +
               "        , J仕訳BodyK.CrInvoiceSegType as InvoiceSegType\r\n" +
               "        , case when 貸消費税ID IN (16,17,18,19,20,21,22,23,24,25,122,123,124,125,222,223,224,225) then 貸金額 else 0 end AS 課税対象外収入\r\n" +
               "        , case when t.TaxRate is not null then round([貸金額] * 100 / (100 + t.TaxRate), 0) * -1 else 0 end as 税抜金額\r\n" +
               "        , case when t.TaxRate is not null and CrInvoiceSegType in (2, 12) then round([貸金額] * 100 / (100 + t.TaxRate) * 80 / 100, 0) * -1 else 0 end as 経過措置税区分税額\r\n" +
               "        , 集計ID \r\n" +
               "    FROM J仕訳Head h\r\n" +
               "    LEFT OUTER JOIN J仕訳BodyK ON h.id = J仕訳BodyK.id\r\n" +
               "    LEFT OUTER JOIN M消費税 t ON J仕訳BodyK.貸消費税ID = t.ID\r\n" +
               "    WHERE UsedSW = 1\r\n" +
               ") AS J仕訳Body\r\n" +
               "GROUP BY 事業区分ID\r\n" +
               "    , 集計ID\r\n" +
               "    , J仕訳Body.ItemID\r\n" +
               "    , 消費税ID\r\n" +
               "    , InvoiceSegType\r\n";
            // This view must exist before the QTaxCalcKL views are built, because all four select
            // from QTaxCalcBase and SQL Server will not create a view over a missing object.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        /// <summary>
        /// Keeps only base rows whose account has 大中小細 = 4 and regroups them on the same keys, so
        /// each row totals one level-4 account. Rows whose ItemID has no M科目 row are dropped by the
        /// inner join.
        /// </summary>
        private static void create_11_0_85_QTaxCalcKL4(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("QTaxCalcKL4") + " VIEW [dbo].[QTaxCalcKL4]\r\n" +
               "AS\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , SUM(金額) AS 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "FROM QTaxCalcBase q\r\n" +
               "INNER JOIN M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "WHERE M科目.大中小細 = 4\r\n" +
               "GROUP BY q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n";
            // QTaxCalcKL3 and QTaxIDSummary select from this view, so it has to exist before those
            // steps run.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        /// <summary>
        /// Returns two kinds of rows: the own base totals of level-3 accounts, and QTaxCalcKL4
        /// totals rolled onto their CalcUpItemID when that parent is a level-3 account. For
        /// example, level-4 accounts holding 500 and 300 under the same parent give one rolled-up
        /// row of 800. UNION ALL does not regroup, so one level-3 account can appear twice, once for
        /// its direct postings and once for its children; later SUMs add these together.
        /// </summary>
        private static void create_11_0_85_QTaxCalcKL3(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("QTaxCalcKL3") + " VIEW [dbo].[QTaxCalcKL3]\r\n" +
               "AS\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , SUM(金額) AS 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "FROM QTaxCalcBase q\r\n" +
               "INNER JOIN M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "WHERE M科目.大中小細 = 3\r\n" +
               "GROUP BY q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "UNION ALL\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , M科目.CalcUpItemID AS ItemID\r\n" +
               "    , SUM(金額) AS 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "FROM QTaxCalcKL4 q\r\n" +
               "INNER JOIN M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "WHERE M科目.CalcUpItemID IN (SELECT ItemID FROM M科目 WHERE 大中小細 = 3)\r\n" +
               "GROUP BY q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , M科目.CalcUpItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n";
            // Depends on QTaxCalcBase and QTaxCalcKL4, and is read by QTaxCalcKL2.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        /// <summary>
        /// Uses the same pattern one level up: the own base totals of level-2 accounts plus
        /// QTaxCalcKL3 rows rolled onto a level-2 CalcUpItemID. Level-4 postings therefore reach
        /// level 2 through level 3. The second SELECT aliases its account column as 科目ID, but a
        /// UNION takes its column names from the first SELECT, so the view still exposes ItemID.
        /// </summary>
        private static void create_11_0_85_QTaxCalcKL2(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("QTaxCalcKL2") + " VIEW [dbo].[QTaxCalcKL2]\r\n" +
               "AS\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , SUM(金額) AS 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "FROM QTaxCalcBase q\r\n" +
               "INNER JOIN M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "WHERE M科目.大中小細 = 2\r\n" +
               "GROUP BY q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "UNION ALL\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , M科目.CalcUpItemID as 科目ID\r\n" +
               "    , SUM(金額) as 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "from QTaxCalcKL3 q\r\n" +
               "inner join M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "where M科目.CalcUpItemID in (select ItemID from M科目 where 大中小細 = 2)\r\n" +
               "group by q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    , M科目.CalcUpItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n";
            // Requires QTaxCalcKL3 to exist already, and must run before QTaxCalcKL1 is built.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        /// <summary>
        /// Forms the top level: the own totals of level-1 accounts plus QTaxCalcKL2 rows rolled
        /// onto a level-1 CalcUpItemID. The rolled-up column has no alias, but under the UNION it
        /// still takes the name ItemID from the first SELECT.
        /// </summary>
        private static void create_11_0_85_QTaxCalcKL1(SqlConnection con, SqlTransaction txn)
        {
            // Lines starting with -- inside the string are SQL comments, and only the trailing
            // \r\n ends each one, so removing a line break would silently comment out the SQL that
            // follows.
            string strSql = string.Empty;

            // ここから出力
                       strSql =
               generateDDLPrefix("QTaxCalcKL1") + " VIEW [dbo].[QTaxCalcKL1]\r\n" +
               "AS\r\n" +
               "\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    --, q.科目ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , SUM(金額) AS 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "FROM QTaxCalcBase q \r\n" +
               "--INNER JOIN M科目 ON q.科目ID = M科目.科目ID\r\n" +
               "INNER JOIN M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "WHERE M科目.大中小細 = 1\r\n" +
               "GROUP BY q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    --, q.科目ID\r\n" +
               "    , q.ItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "UNION ALL\r\n" +
               "SELECT q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    --, M科目.集計先1 as 科目ID\r\n" +
               "    , M科目.CalcUpItemID\r\n" +
               "    , SUM(金額) as 金額\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n" +
               "    , Sum(課税対象外収入) AS 課税対象外収入\r\n" +
               "    , Sum(税抜金額) AS 税抜金額\r\n" +
               "    , Sum(経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "from QTaxCalcKL2 q\r\n" +
               "--inner join M科目 ON q.科目ID = M科目.科目ID\r\n" +
               "--where M科目.集計先1 in (select 科目ID from M科目 where 大中小細 = 1)\r\n" +
               "inner join M科目 ON q.ItemID = M科目.ItemID\r\n" +
               "where M科目.CalcUpItemID in (select ItemID from M科目 where 大中小細 = 1)\r\n" +
               "group by q.事業区分ID\r\n" +
               "    , q.集計ID\r\n" +
               "    --, M科目.集計先1\r\n" +
               "    , M科目.CalcUpItemID\r\n" +
               "    , q.消費税ID\r\n" +
               "    , q.InvoiceSegType\r\n";
            // QTaxIDSummary reads this view together with the three lower levels.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        /// <summary>
        /// Stacks the rows of all four level views and joins each to its account. 金額, 税抜金額 and
        /// 経過措置税区分税額 are multiplied by M科目.正残区分, while 課税対象外収入 passes through unchanged. 大中小細 is
        /// added so that callers can tell the levels apart. A posting appears once at its own level
        /// and again at every ancestor it was rolled into, so adding rows across levels counts it
        /// more than once.
        /// </summary>
        private static void create_11_0_85_QTaxIDSummary(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("QTaxIDSummary") + " VIEW [dbo].[QTaxIDSummary]\r\n" +
               "AS\r\n" +
               "SELECT Q仕訳Body貸借集計大中小.事業区分ID\r\n" +
               "    , 集計ID\r\n" +
               "    , Q仕訳Body貸借集計大中小.ItemID\r\n" +
               "    , (M科目.正残区分 * Q仕訳Body貸借集計大中小.金額) AS 金額\r\n" +
               "    , Q仕訳Body貸借集計大中小.消費税ID\r\n" +
               "    , Q仕訳Body貸借集計大中小.InvoiceSegType\r\n" +
               "    , 課税対象外収入\r\n" +
               "    , (M科目.正残区分*Q仕訳Body貸借集計大中小.税抜金額) AS 税抜金額\r\n" +
               "    , (M科目.正残区分*Q仕訳Body貸借集計大中小.経過措置税区分税額) AS 経過措置税区分税額\r\n" +
               "    , M科目.大中小細\r\n" +
               "FROM\r\n" +
               "(\r\n" +
               "    select 事業区分ID\r\n" +
               "        , 集計ID\r\n" +
               "        --, 科目ID\r\n" +
               "        , ItemID\r\n" +
               "        , 金額\r\n" +
               "        , 消費税ID \r\n" +
               "        , InvoiceSegType\r\n" +
               "        , 課税対象外収入\r\n" +
               "        , 税抜金額\r\n" +
               "        , 経過措置税区分税額\r\n" +
               "    from QTaxCalcKL4\r\n" +
               "    union all\r\n" +
               "    select 事業区分ID\r\n" +
               "        , 集計ID\r\n" +
               "        --, 科目ID\r\n" +
               "        , ItemID\r\n" +
               "        , 金額\r\n" +
               "        , 消費税ID \r\n" +
               "        , InvoiceSegType\r\n" +
               "        , 課税対象外収入\r\n" +
               "        , 税抜金額\r\n" +
               "        , 経過措置税区分税額\r\n" +
               "    from QTaxCalcKL3\r\n" +
               "    union all\r\n" +
               "    select 事業区分ID\r\n" +
               "        , 集計ID\r\n" +
               "        --, 科目ID\r\n" +
               "        , ItemID\r\n" +
               "        , 金額\r\n" +
               "        , 消費税ID\r\n" +
               "        , InvoiceSegType\r\n" +
               "        , 課税対象外収入\r\n" +
               "        , 税抜金額\r\n" +
               "        , 経過措置税区分税額\r\n" +
               "    from QTaxCalcKL2\r\n" +
               "    union all\r\n" +
               "    select 事業区分ID\r\n" +
               "        , 集計ID\r\n" +
               "        --, 科目ID\r\n" +
               "        , ItemID\r\n" +
               "        , 金額\r\n" +
               "        , 消費税ID\r\n" +
               "        , InvoiceSegType\r\n" +
               "        , 課税対象外収入\r\n" +
               "        , 税抜金額\r\n" +
               "        , 経過措置税区分税額\r\n" +
               "from QTaxCalcKL1\r\n" +
               ") Q仕訳Body貸借集計大中小\r\n" +
               "INNER JOIN M科目 ON Q仕訳Body貸借集計大中小.ItemID = M科目.ItemID\r\n";
            // Must be created after all four QTaxCalcKL views, which it selects from.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        private static void create_11_0_85_usp_TaxIDSummaryGroupByTaxIDInvoiceSegType(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
                       strSql =
               generateDDLPrefix("usp_TaxIDSummaryGroupByTaxIDInvoiceSegType") + " Procedure [dbo].[usp_TaxIDSummaryGroupByTaxIDInvoiceSegType]\r\n" +
               "    @StartCalcID int\r\n" +
               "    , @EndCalcID int\r\n" +
               "AS\r\n" +
               "SELECT\r\n" +
               "    [ItemID]\r\n" +
               "    ,[大中小細]\r\n" +
               "    ,[消費税ID]\r\n" +
               "    ,[InvoiceSegType]\r\n" +
               "    ,SUM([金額]) AS 金額\r\n" +
               "    ,SUM([課税対象外収入]) AS 課税対象外収入\r\n" +
               "    ,SUM([税抜金額]) AS 税抜金額\r\n" +
               "    ,SUM([経過措置税区分税額]) AS 経過措置税区分税額\r\n" +
               "FROM [QTaxIDSummary]\r\n" +
               "WHERE @StartCalcID <= 集計ID AND 集計ID <= @EndCalcID\r\n" +
               "GROUP BY [ItemID]\r\n" +
               "    ,[大中小細]\r\n" +
               "    ,[消費税ID]\r\n" +
               "    ,[InvoiceSegType]\r\n";
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        private static void create_11_0_85_TaxInpUPDATE(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("TaxInpUPDATE") + " PROCEDURE [dbo].[TaxInpUPDATE]\r\n" +
               "(\r\n" +
               "    @Year smallint,\r\n" +
               "    @消費税ID int,\r\n" +
               "    @InvoiceSegType int,\r\n" +
               "    @決算金額 money,\r\n" +
               "    @訂正後金額 money,\r\n" +
               "    @税抜金額 money,\r\n" +
               "    @税込金額 money,\r\n" +
               "    @Original_Year smallint,\r\n" +
               "    @Original_消費税ID int,\r\n" +
               "    @Original_InvoiceSegType int,\r\n" +
               "    @IsNull_決算金額 Int,\r\n" +
               "    @Original_決算金額 money,\r\n" +
               "    @IsNull_訂正後金額 Int,\r\n" +
               "    @Original_訂正後金額 money,\r\n" +
               "    @IsNull_税抜金額 Int,\r\n" +
               "    @Original_税抜金額 money,\r\n" +
               "    @IsNull_税込金額 Int,\r\n" +
               "    @Original_税込金額 money\r\n" +
               ")\r\n" +
               "AS\r\n" +
               "    SET NOCOUNT OFF;\r\n" +
               "UPDATE [T消費税決算数字] SET [Year] = @Year, [消費税ID] = @消費税ID, [InvoiceSegType] = @InvoiceSegType, [決算金額] = @決算金額, [訂正後金額] = @訂正後金額, [税抜金額] = @税抜金額, [税込金額] = @税込金額 WHERE (([Year] = @Original_Year) AND ([消費税ID] = @Original_消費税ID) AND ([InvoiceSegType] = @Original_InvoiceSegType) AND ((@IsNull_決算金額 = 1 AND [決算金額] IS NULL) OR ([決算金額] = @Original_決算金額)) AND ((@IsNull_訂正後金額 = 1 AND [訂正後金額] IS NULL) OR ([訂正後金額] = @Original_訂正後金額)) AND ((@IsNull_税抜金額 = 1 AND [税抜金額] IS NULL) OR ([税抜金額] = @Original_税抜金額)) AND ((@IsNull_税込金額 = 1 AND [税込金額] IS NULL) OR ([税込金額] = @Original_税込金額)));\r\n" +
               "\t\r\n" +
               "SELECT Year, 消費税ID, InvoiceSegType, 決算金額, 訂正後金額, 税抜金額, 税込金額 FROM T消費税決算数字 WHERE (Year = @Year) AND (消費税ID = @消費税ID) AND (InvoiceSegType = @InvoiceSegType)\r\n";
            // The closing SELECT looks the row up by the new key values, so the same call also
            // returns the row as stored after the update.
            ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        private static void create_11_0_85_TaxInpSELECT(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("TaxInpSELECT") + " PROCEDURE [dbo].[TaxInpSELECT]\r\n" +
               "    @Year smallint\r\n" +
               "AS\r\n" +
               "    SET NOCOUNT ON\r\n" +
               "SELECT @Year AS [Year]\r\n" +
               "    ,ID AS [消費税ID]\r\n" +
               "    ,t.InvoiceSegType\r\n" +
               "    ,[課税]\r\n" +
               "    ,[一括]\r\n" +
               "    ,[一括名称]\r\n" +
               "    ,[一括略称]\r\n" +
               "    ,[個別]\r\n" +
               "    ,[個別名称]\r\n" +
               "    ,[個別略称]\r\n" +
               "--,[簡易]\r\n" +
               "--,[簡易名称]\r\n" +
               "--,[簡易略称]\r\n" +
               "    ,[TaxRate]\r\n" +
               "--,[MatchID]\r\n" +
               "    ,[IsInvoice]\r\n" +
               "    ,[TaxInpSeq]\r\n" +
               "\t,s.[Symbol]\r\n" +
               "    ,決算金額\r\n" +
               "    ,訂正後金額\r\n" +
               "    ,税抜金額\r\n" +
               "    ,税込金額\r\n" +
               "--FROM [M消費税] m\r\n" +
               "--LEFT OUTER JOIN T消費税決算数字 t ON m.ID = t.消費税ID\r\n" +
               "--    AND t.[Year] = @Year\r\n" +
               "\r\n" +
               "FROM T消費税決算数字 t\r\n" +
               "LEFT OUTER JOIN [M消費税] m ON t.消費税ID = m.ID\r\n" +
               "LEFT OUTER JOIN [M請求書区分] s ON t.InvoiceSegType = s.InvoiceSegType\r\n" +
               "WHERE (-1 < [TaxInpSeq])\r\n" +
               "    AND ([一括] = 1 OR [個別] = 1)\r\n" +
               "    AND t.[Year] = @Year\r\n" +
               "ORDER BY [TaxInpSeq], ID\r\n";
                   // This procedure reads only the saved table and the two master tables, not the
                   // journal views built above.
                   ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }

        /// <summary>
        /// Inserts one row of saved figures and then selects it back by Year, 消費税ID and
        /// InvoiceSegType, so the client receives the values as stored. SET NOCOUNT OFF lets the
        /// insert's row count reach the client.
        /// </summary>
        private static void create_11_0_85_TaxInpINSERT(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("TaxInpINSERT") + " PROCEDURE [dbo].[TaxInpINSERT]\r\n" +
               "(\r\n" +
               "    @Year smallint,\r\n" +
               "    @消費税ID int,\r\n" +
               "    @InvoiceSegType int,\r\n" +
               "    @決算金額 money,\r\n" +
               "    @訂正後金額 money,\r\n" +
               "    @税抜金額 money,\r\n" +
               "    @税込金額 money\r\n" +
               ")\r\n" +
               "AS\r\n" +
               "    SET NOCOUNT OFF;\r\n" +
               "INSERT INTO [T消費税決算数字] ([Year], [消費税ID], [InvoiceSegType], [決算金額], [訂正後金額], [税抜金額], [税込金額]) VALUES (@Year, @消費税ID, @InvoiceSegType, @決算金額, @訂正後金額, @税抜金額, @税込金額);\r\n" +
               "\r\n" +
               "SELECT Year, 消費税ID, InvoiceSegType, 決算金額, 訂正後金額, 税抜金額, 税込金額 FROM T消費税決算数字 WHERE (Year = @Year) AND (消費税ID = @消費税ID) AND (InvoiceSegType = @InvoiceSegType)\r\n";
                ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }

        private static void create_11_0_85_TaxInpDELETE(SqlConnection con, SqlTransaction txn)
        {
            string strSql = string.Empty;

            // ここから出力
            strSql =
               generateDDLPrefix("TaxInpDELETE") + " PROCEDURE [dbo].[TaxInpDELETE]\r\n" +
               "(\r\n" +
               "    @Original_Year smallint,\r\n" +
               "    @Original_消費税ID int,\r\n" +
               "    @Original_InvoiceSegType int,\r\n" +
               "    @IsNull_決算金額 Int,\r\n" +
               "    @Original_決算金額 money,\r\n" +
               "    @IsNull_訂正後金額 Int,\r\n" +
               "    @Original_訂正後金額 money,\r\n" +
               "    @IsNull_税抜金額 Int,\r\n" +
               "    @Original_税抜金額 money,\r\n" +
               "    @IsNull_税込金額 Int,\r\n" +
               "    @Original_税込金額 money\r\n" +
               ")\r\n" +
               "AS \r\n" +
               "    SET NOCOUNT ON \r\n" +
               "DELETE FROM [T消費税決算数字] WHERE (([Year] = @Original_Year) AND ([消費税ID] = @Original_消費税ID) AND ([InvoiceSegType] = @Original_InvoiceSegType) AND ((@IsNull_決算金額 = 1 AND [決算金額] IS NULL) OR ([決算金額] = @Original_決算金額)) AND ((@IsNull_訂正後金額 = 1 AND [訂正後金額] IS NULL) OR ([訂正後金額] = @Original_訂正後金額)) AND ((@IsNull_税抜金額 = 1 AND [税抜金額] IS NULL) OR ([税抜金額] = @Original_税抜金額)) AND ((@IsNull_税込金額 = 1 AND [税込金額] IS NULL) OR ([税込金額] = @Original_税込金額)))\r\n";
                // Runs on the caller's connection and transaction, like every step above.
                ManipulationOfDB.executeUpdateQuery(strSql, con, txn);
        }
        #endregion
    }
}
