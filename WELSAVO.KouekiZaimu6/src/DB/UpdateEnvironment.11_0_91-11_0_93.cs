/*
 * Runs four upgrade steps, each on the caller's open connection and transaction, by passing SQL
 * text to ManipulationOfDB.executeUpdateQuery. Two steps add rows for each year listed in DBInfo.
 * One adds a national tax-rate column to M消費税 and fills it for fixed groups of IDs. The last
 * rebuilds the QTaxCalcBase view that totals journal amounts. The first three steps catch every
 * exception, show it in an error dialog and return normally; the view step has no catch, so its
 * exceptions reach the caller. The view reads t.CountryTaxRate, so alter_11_0_92_M消費税 must have
 * added that column before alter_11_0_93_QTaxCalcBase runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        /// <summary>
        /// 11.0.91 M特定収入内訳の新規作成
        /// </summary>
        private static void update_11_0_91_M特定収入内訳(SqlConnection con, SqlTransaction txn)
        {
            // Each statement adds its section number (1 to 16) for every DBInfo year that does not
            // yet have that number. For example, a year that already has section 5 gets only the
            // other fifteen rows, so running this step again adds nothing. All seeded rows get
            // IsFix = 1.
            try
            {
                List<string> ls = new List<string>();
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 1, N'租税', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 1)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 2, N'補助金・交付金等', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 2)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 3, N'他会計からの繰入', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 3)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 4, N'寄付金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 4)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 5, N'出資に対する配当金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 5)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 6, N'保険金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 6)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 7, N'損害賠償金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 7)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 8, N'会費・入会金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 8)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 9, N'喜捨金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 9)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 10, N'債務免除益', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 10)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 11, N'借入金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 11)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 12, N'出資の受入れ', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 12)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 13, N'貸付回収金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 13)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 14, N'受益者負担金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 14)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 15, N'消費税及び地方消費税の還付金', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 15)");
                ls.Add("INSERT INTO M特定収入内訳 ([Year],[SectionNo],[SectionName],[IsFix]) SELECT [Year], 16, N'その他', 1 FROM DBInfo WHERE NOT EXISTS (select * from M特定収入内訳 where M特定収入内訳.Year = DBInfo.Year and [SectionNo] = 16)");

                // The statements run in list order on the same transaction. If one throws, the
                // remaining statements are skipped and control goes to the catch.
                for (int i = 0; i < ls.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(ls[i], con, txn);
                }
            }
            catch (Exception e)
            {
                // The dialog text starts with the method name so the failing step can be
                // identified. The exception is not rethrown.
                MessageDialog.ShowError("update_11_0_91_M特定収入内訳" + "\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Adds one M消費税基礎 row for each DBInfo year that has none, setting only Year. The other
        /// columns take whatever the table gives them by default.
        /// </summary>
        private static void update_11_0_91_M消費税基礎(SqlConnection con, SqlTransaction txn)
        {
            try
            {
                List<string> ls = new List<string>();
                // The NOT EXISTS test keeps this to one row per year, even when the step runs more
                // than once.
                ls.Add("INSERT INTO M消費税基礎 ([Year]) select [Year] from DBInfo where not exists (select * from M消費税基礎 where M消費税基礎.Year = DBInfo.Year)");

                for (int i = 0; i < ls.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(ls[i], con, txn);
                }
            }
            catch (Exception e)
            {
                MessageDialog.ShowError("update_11_0_91_M消費税基礎" + "\r\n" + e.Message);
            }
        }

        /// <summary>
        /// 11.0.92 国の消費税率追加
        /// </summary>
        private static void alter_11_0_92_M消費税(SqlConnection con, SqlTransaction txn)
        {
            try
            {
                // Everything in this step sits inside the column check. Once CountryTaxRate
                // exists, the ALTER is skipped and the UPDATE statements are skipped too, so later
                // edits to these rates are never overwritten.
                if (!existsColumn("M消費税", "CountryTaxRate"))
                {
                    List<string> ls = new List<string>();
                    // The new column is a nullable money column. Rows whose ID is not in the four
                    // groups below stay null. The view then gives 0 in 経過措置税区分税額 for those rows.
                    ls.Add("ALTER TABLE M消費税 ADD CountryTaxRate money null");
                    // Each rate is written to a block of six consecutive IDs. The ADD must run
                    // before these UPDATE statements in the same batch order, because they write
                    // to the new column.
                    ls.Add("UPDATE M消費税 SET CountryTaxRate = 4 WHERE ID IN (50, 51, 52, 53, 54, 55)");
                    ls.Add("UPDATE M消費税 SET CountryTaxRate = 6.3 WHERE ID IN (90, 91, 92, 93, 94, 95)");
                    ls.Add("UPDATE M消費税 SET CountryTaxRate = 6.24 WHERE ID IN (190, 191, 192, 193, 194, 195)");
                    ls.Add("UPDATE M消費税 SET CountryTaxRate = 7.8 WHERE ID IN (290, 291, 292, 293, 294, 295)");
                    for (int i = 0; i < ls.Count; i++)
                    {
                        ManipulationOfDB.executeUpdateQuery(ls[i], con, txn);
                    }
                }
            }
            catch (Exception e)
            {
                MessageDialog.ShowError("alter_11_0_92_M消費税" + "\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Rebuilds QTaxCalcBase with the statement head returned by generateDDLPrefix. A UNION ALL
        /// splits each J仕訳BodyK line into a debit row and a credit row. Debit amounts stay positive
        /// and credit amounts are negated. The rows are then summed per 事業区分ID, 集計ID, ItemID, 消費税ID
        /// and InvoiceSegType. Only headers with UsedSW = 1 are read.
        /// </summary>
        private static void alter_11_0_93_QTaxCalcBase(SqlConnection con, SqlTransaction txn)
        {
            // Worked example: a debit of 11000 with TaxRate 10 gives 税抜金額 = round(11000*100/110,
            // 0) = 10000. If CountryTaxRate is 7.8 and the invoice segment type is 2 or 12,
            // 経過措置税区分税額 = round(11000*7.8/110*80/100, 0) = 624. The same credit gives -10000 and
            // -624. Because of the LEFT OUTER JOIN, a tax ID with no M消費税 row has a null TaxRate,
            // so both values fall back to 0. 課税対象外収入 uses the opposite sign convention to 金額:
            // debits with the listed tax IDs are negated, and credits stay positive.
            ManipulationOfDB.executeUpdateQuery(
                  generateDDLPrefix("QTaxCalcBase") + " VIEW [dbo].[QTaxCalcBase]\r\n"
                + "AS\r\n"

                /* 事業区分IDと集計IDの組み合わせでGROUP BY  */
                + "SELECT J仕訳Body.事業区分ID\r\n"
                + "    , J仕訳Body.ItemID\r\n"
                + "    , SUM(J仕訳Body.金額) AS 金額\r\n"
                + "    , J仕訳Body.消費税ID\r\n"
                + "    , J仕訳Body.InvoiceSegType\r\n"
                + "    , SUM(J仕訳Body.課税対象外収入) AS 課税対象外収入\r\n"
                + "    , SUM(税抜金額) AS 税抜金額\r\n"
                + "    , J仕訳Body.集計ID\r\n"
                + "    , SUM(経過措置税区分税額) AS 経過措置税区分税額\r\n"
                + "FROM\r\n"
                + "(\r\n"
                + "    SELECT h.事業区分ID\r\n"
                + "        , J仕訳BodyK.DrItemID AS ItemID\r\n"
                + "        , J仕訳BodyK.借金額 as 金額\r\n"
                + "        , 借消費税ID as 消費税ID\r\n"
                + "        , J仕訳BodyK.DrInvoiceSegType as InvoiceSegType\r\n"
                + "        , case when 借消費税ID IN (16,17,18,19,20,21,22,23,24,25,122,123,124,125,222,223,224,225) then 借金額 * -1 else 0 end as 課税対象外収入\r\n"
                + "        , case when t.TaxRate is not null then round([借金額] * 100 / (100 + t.TaxRate), 0) else 0 end as 税抜金額\r\n"
                + "        --, case when t.TaxRate is not null and DrInvoiceSegType in (2, 12) then round([借金額] * 100 / (100 + t.TaxRate) * 80 / 100, 0) else 0 end as 経過措置税区分税額\r\n"
                + "        , case when t.TaxRate is not null and t.CountryTaxRate is not null and DrInvoiceSegType in (2, 12) then round([借金額] * CountryTaxRate / (100 + t.TaxRate) * 80 / 100, 0) else 0 end as 経過措置税区分税額\r\n"
                + "        , 集計ID\r\n"
                + "    FROM J仕訳Head h\r\n"
                + "    LEFT OUTER JOIN J仕訳BodyK ON h.id = J仕訳BodyK.id\r\n"
                + "    LEFT OUTER JOIN M消費税 t ON J仕訳BodyK.借消費税ID = t.ID\r\n"
                + "    WHERE UsedSW = 1\r\n"
                + "    UNION ALL\r\n"
                + "    SELECT h.事業区分ID\r\n"
                + "        , J仕訳BodyK.CrItemID AS ItemID\r\n"
                + "        , -1 * J仕訳BodyK.貸金額 as 金額\r\n"
                + "        , 貸消費税ID as 消費税ID\r\n"
                + "        , J仕訳BodyK.CrInvoiceSegType as InvoiceSegType\r\n"
                + "        , case when 貸消費税ID IN (16,17,18,19,20,21,22,23,24,25,122,123,124,125,222,223,224,225) then 貸金額 else 0 end AS 課税対象外収入\r\n"
                + "        , case when t.TaxRate is not null then round([貸金額] * 100 / (100 + t.TaxRate), 0) * -1 else 0 end as 税抜金額\r\n"
                + "        --, case when t.TaxRate is not null and CrInvoiceSegType in (2, 12) then round([貸金額] * 100 / (100 + t.TaxRate) * 80 / 100, 0) * -1 else 0 end as 経過措置税区分税額\r\n"
                + "        , case when t.TaxRate is not null and t.CountryTaxRate is not null and CrInvoiceSegType in (2, 12) then round([貸金額] * CountryTaxRate / (100 + t.TaxRate) * 80 / 100, 0) * -1 else 0 end as 経過措置税区分税額\r\n"
                + "        , 集計ID \r\n"
                + "    FROM J仕訳Head h\r\n"
                + "    LEFT OUTER JOIN J仕訳BodyK ON h.id = J仕訳BodyK.id\r\n"
                + "    LEFT OUTER JOIN M消費税 t ON J仕訳BodyK.貸消費税ID = t.ID\r\n"
                + "    WHERE UsedSW = 1\r\n"
                + ") AS J仕訳Body\r\n"
                + "GROUP BY 事業区分ID\r\n"
                + "    , 集計ID\r\n"
                + "    , J仕訳Body.ItemID\r\n"
                + "    , 消費税ID\r\n"
                + "    , InvoiceSegType\r\n"
                , con, txn);
        }
    }
}
