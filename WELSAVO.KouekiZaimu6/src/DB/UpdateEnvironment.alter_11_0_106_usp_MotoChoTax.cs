/*
 * Installs or replaces the SQL Server stored procedure usp_MotoChoTax by joining its full T-SQL
 * definition into one string and running it on the connection and transaction the caller supplies.
 * When the procedure runs, it refreshes totals through usp_Addup and reads the tax settings from
 * M法人設定. It then walks each selected, visible account in 入力ID order. For each account it writes
 * into #Work a carry-forward row, the period's entries with tax split out, running balances,
 * display dates, and monthly and cumulative rows per period. Afterwards it may drop accounts that
 * have no period entries, can copy the rows to WorkTaxMotoCho, and returns #Work joined to names.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using WELSAVO.KouekiZaimu6;
using Microsoft.Win32;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        /// <summary>
        /// Builds the definition and executes it once; it returns nothing and keeps no state. The
        /// text starts with whatever generateDDLPrefix returns for "usp_MotoChoTax", followed at
        /// once by " PROCEDURE", so that prefix must end in the statement's leading keyword. Inside
        /// the procedure, balances run per account in date order, starting from the carry-forward
        /// row's taxAmo: a carry of 500 followed by entries with taxAmo 80 and -30 gives balances
        /// 580 and 550. Cumulative rows sum the carry and entry rows whose calcId is at most the
        /// period's ID.
        /// </summary>
        private static void alter_11_0_106_usp_MotoChoTax(SqlConnection con, SqlTransaction txn)
        {
            // The procedure text held here computes each account's carry-forward from entries in
            // earlier periods of the same [Year] (ID < @calcIds), counting only rows where UsedSW
            // = 1 and 仮登録 is 0 or null. With @taxInOut = 2, the tax part sums lines posted to the
            // accounts with ID 'A1099' or 'B1099', and the amount part sums the line one Seq
            // earlier on the same slip. Period entries are paired the same way by moving taxRowNo
            // back by one. Otherwise tax is split out of taxable lines at 5, 8 and 10 percent,
            // using other tax-ID ranges when the account ID is 'B1099'.
            var alterSQL = string.Empty;
            // Every piece ends with Environment.NewLine because the body relies on -- comments,
            // and without the break a comment would swallow the next piece. Tax inside amounts
            // uses round(x, 0, 1), which truncates, and @fraction chooses the rule. For 1000 at 10
            // percent, 1000*10/110 is about 90.909: rule 1 gives 90, rule 2 adds 0.9 first and
            // gives 91, and rule 3 adds 0.5 first and gives 91. Under rule 1 the net becomes 1000
            // - 90 = 910. Any other @fraction adds no tax.
            alterSQL = generateDDLPrefix("usp_MotoChoTax")
                + " PROCEDURE [dbo].[usp_MotoChoTax]" + Environment.NewLine
                + "(" + Environment.NewLine
                + "    @calcIds int," + Environment.NewLine
                + "    @calcIde int," + Environment.NewLine
                + "    @itemIdList as intValueList READONLY,      --ItemID（科目内部ID）" + Environment.NewLine
                + "    @SubSegIDList intValueList READONLY," + Environment.NewLine
                + "    @kamokuLevelList as intValueList READONLY, --対象の科目階層" + Environment.NewLine
                + "    @excludeNoDataMonth as bit,                --取引ない月の印字有無" + Environment.NewLine
                + "    @printKamoku int,                          --印刷科目" + Environment.NewLine
                + "    @IsDebug as bit" + Environment.NewLine
                + ") AS" + Environment.NewLine
                + "" + Environment.NewLine
                + "    set nocount off" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    declare @Year smallint" + Environment.NewLine
                + "    select @Year = [Year] from M集計期間 where [ID] = @calcIds" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --集計" + Environment.NewLine
                + "    exec dbo.usp_Addup '', @Year" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    CREATE TABLE #Work" + Environment.NewLine
                + "    (" + Environment.NewLine
                + "        subSegId [int]," + Environment.NewLine
                + "        ItemID [int] NULL," + Environment.NewLine
                + "        kamokuId [nvarchar](13)," + Environment.NewLine
                + "        inpId [int]," + Environment.NewLine
                + "        kamokuName [nvarchar](50)," + Environment.NewLine
                + "        kamokuShortName [nvarchar](20)," + Environment.NewLine
                + "        kamokuDispName [nvarchar](30)," + Environment.NewLine
                + "        recordType [int]," + Environment.NewLine
                + "        drcrType [bit]," + Environment.NewLine
                + "        slipDate [date]," + Environment.NewLine
                + "        slipDateDspStyle [nvarchar](5)," + Environment.NewLine
                + "        remark1 [nvarchar](40)," + Environment.NewLine
                + "        remark2 [nvarchar](40)," + Environment.NewLine
                + "        remark3 [nvarchar](40)," + Environment.NewLine
                + "        taxId [int]," + Environment.NewLine
                + "        taxName [nvarchar](50)," + Environment.NewLine
                + "        taxShortName [nvarchar](20)," + Environment.NewLine
                + "        invoiceSegType [int]," + Environment.NewLine
                + "        invoiceSegName [nvarchar](50)," + Environment.NewLine
                + "        invoiceSegNameShort [nvarchar](50)," + Environment.NewLine
                + "        symbol [nvarchar](50)," + Environment.NewLine
                + "        taxAmo [money]," + Environment.NewLine
                + "        drAmo [money]," + Environment.NewLine
                + "        crAmo [money]," + Environment.NewLine
                + "        taxOutAmo [money]," + Environment.NewLine
                + "        total [money]," + Environment.NewLine
                + "        balance [money]," + Environment.NewLine
                + "        id [int]," + Environment.NewLine
                + "        calcId [int]," + Environment.NewLine
                + "        termName [nvarchar](5)," + Environment.NewLine
                + "        slipNo [int]," + Environment.NewLine
                + "        --UkagaiNo [nvarchar] (12)," + Environment.NewLine
                + "        taxRowNo [int]," + Environment.NewLine
                + "        aiteItemId [int]," + Environment.NewLine
                + "        aiteKamokuId [nvarchar](13)," + Environment.NewLine
                + "        aiteKamokuName [nvarchar](50)," + Environment.NewLine
                + "        aiteKamokuShortName [nvarchar](20)," + Environment.NewLine
                + "        aiteKamokuDispName [nvarchar](30)," + Environment.NewLine
                + "        baseItemId [int]," + Environment.NewLine
                + "        baseKamokuId [nvarchar](13)," + Environment.NewLine
                + "        checkFLG [bit]," + Environment.NewLine
                + "        payeeId [int]," + Environment.NewLine
                + "        payeeCd [int]," + Environment.NewLine
                + "        payeeName [nvarchar](50)," + Environment.NewLine
                + "        payeeNameShort [nvarchar](30)," + Environment.NewLine
                + "        [idcol] [int] NOT NULL IDENTITY" + Environment.NewLine
                + "    )" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    declare @tax int --1 本則 2 簡易 3 なし" + Environment.NewLine
                + "    declare @taxInOut int --1 内 2 外" + Environment.NewLine
                + "    declare @taxBulkIndividual int --1 一括 2 個別" + Environment.NewLine
                + "    declare @fraction int" + Environment.NewLine
                + "    declare @singleSlip tinyint" + Environment.NewLine
                + "    declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行" + Environment.NewLine
                + "" + Environment.NewLine
                + "    select @tax = 消費税" + Environment.NewLine
                + "        , @fraction = 消費税端数処理" + Environment.NewLine
                + "        , @taxInOut = 内外" + Environment.NewLine
                + "        , @taxBulkIndividual = 一括個別" + Environment.NewLine
                + "        , @singleSlip = 単一仕訳" + Environment.NewLine
                + "        , @aite = 相手科目" + Environment.NewLine
                + "    from M法人設定" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    --declare @kamokuId nvarchar(13)" + Environment.NewLine
                + "    declare @itemId int" + Environment.NewLine
                + "    declare @kamokuId nvarchar(13)" + Environment.NewLine 
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    DECLARE Data CURSOR FOR SELECT ItemID, 科目ID" + Environment.NewLine  
                + "                            FROM M科目" + Environment.NewLine
                + "                            --WHERE 科目ID BETWEEN @kamokuIds AND @kamokuIde" + Environment.NewLine
                + "                            WHERE ItemID IN (select val from @itemIdList)" + Environment.NewLine
                + "                                AND DspOff = 0" + Environment.NewLine
                + "                                AND 大中小細 IN (select val from @kamokuLevelList)" + Environment.NewLine
                + "                            ORDER BY 入力ID" + Environment.NewLine
                + "                            --ORDER BY Sort" + Environment.NewLine
                + "    OPEN Data" + Environment.NewLine
                + "" + Environment.NewLine
                + "    FETCH Data INTO @itemId, @kamokuId" + Environment.NewLine
                + "    WHILE (@@fetch_status = 0)" + Environment.NewLine
                + "" + Environment.NewLine
                + "        begin" + Environment.NewLine
                + "" + Environment.NewLine
                + "            declare @drAmo money = 0" + Environment.NewLine
                + "            declare @crAmo money = 0" + Environment.NewLine
                + "            declare @drTax money = 0" + Environment.NewLine
                + "            declare @crTax money = 0" + Environment.NewLine 
                + "" + Environment.NewLine
                + "            --" + Environment.NewLine
                + "            if (@taxInOut = 2)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                begin" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --外税の場合" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --消費税金額" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --借" + Environment.NewLine
                + "                    SELECT @drTax = SUM(J仕訳BodyK.借金額)" + Environment.NewLine
                + "                    FROM" + Environment.NewLine
                + "                    (" + Environment.NewLine
                + "                        SELECT J仕訳Head.id," + Environment.NewLine
                + "                            J仕訳BodyK.Seq AS [No]" + Environment.NewLine
                + "                        FROM J仕訳Head " + Environment.NewLine
                + "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "                            AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "                            AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "                            AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "                    ) t" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq" + Environment.NewLine
                + "                        AND t.id = J仕訳BodyK.id" + Environment.NewLine
                + "                    WHERE (J仕訳BodyK.DrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --貸" + Environment.NewLine
                + "                    SELECT @crTax = SUM(J仕訳BodyK.貸金額)" + Environment.NewLine
                + "                    FROM" + Environment.NewLine
                + "                    (" + Environment.NewLine
                + "                        SELECT J仕訳Head.id," + Environment.NewLine
                + "                            J仕訳BodyK.Seq AS [No]" + Environment.NewLine
                + "                        FROM J仕訳Head " + Environment.NewLine
                + "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "                            AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "                    ) t" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq" + Environment.NewLine
                + "                        AND t.id = J仕訳BodyK.id" + Environment.NewLine
                + "                    WHERE (J仕訳BodyK.CrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --取引金額" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --借" + Environment.NewLine
                + "                    SELECT @drAmo = SUM(J仕訳BodyK.借金額)" + Environment.NewLine
                + "                    FROM" + Environment.NewLine
                + "                    (" + Environment.NewLine
                + "                        SELECT J仕訳Head.id," + Environment.NewLine
                + "                            J仕訳BodyK.Seq AS [No]" + Environment.NewLine
                + "                        FROM J仕訳Head " + Environment.NewLine
                + "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "                            AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "                    ) t" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK ON t.[No] - 1 = J仕訳BodyK.Seq" + Environment.NewLine
                + "                        AND t.id = J仕訳BodyK.id" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --貸" + Environment.NewLine
                + "                    SELECT @crAmo = SUM(J仕訳BodyK.貸金額)" + Environment.NewLine
                + "                    FROM" + Environment.NewLine
                + "                    (" + Environment.NewLine
                + "                        SELECT J仕訳Head.id," + Environment.NewLine
                + "                            J仕訳BodyK.Seq AS [No]" + Environment.NewLine
                + "                        FROM J仕訳Head " + Environment.NewLine
                + "                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "                            AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "                    ) t" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK ON t.[No] - 1 = J仕訳BodyK.Seq" + Environment.NewLine
                + "                        AND t.id = J仕訳BodyK.id" + Environment.NewLine
                + "" + Environment.NewLine
                + "                end" + Environment.NewLine
                + "" + Environment.NewLine
                + "            else" + Environment.NewLine
                + "                begin" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --内税の場合" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    declare @a money" + Environment.NewLine
                + "                    declare @a1 money" + Environment.NewLine
                + "                    declare @a2 money" + Environment.NewLine
                + "                    declare @a3 money" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --借" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --5%" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine
                + "						SELECT @a = Sum(借金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(借金額 * 5 / 105, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((借金額 * 5 / 105) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((借金額 * 5 / 105) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							--AND (借消費税ID <= 58 AND (借消費税ID <> 5 AND 借消費税ID <> 6))" + Environment.NewLine
                + "							----AND M消費税.TaxRate = 5" + Environment.NewLine
                + "							AND (借消費税ID < 50)" + Environment.NewLine
                + "							AND M消費税.TaxRate = 5" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "						SELECT @a = Sum(借金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(借金額 * 5 / 105, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((借金額 * 5 / 105) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((借金額 * 5 / 105) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							--AND (借消費税ID <= 58 AND (借消費税ID <> 5 AND 借消費税ID <> 6))" + Environment.NewLine
                + "							----AND M消費税.TaxRate = 5" + Environment.NewLine
                + "							AND (50 <= 借消費税ID AND 借消費税ID <= 57)" + Environment.NewLine
                + "							AND M消費税.TaxRate = 5" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 1)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a1, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "                    " + Environment.NewLine
                + "                    if (@fraction = 2)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a2, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "                    " + Environment.NewLine
                + "                    if (@fraction = 3)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a3, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              --8%" + Environment.NewLine
                + "      --              SELECT @a = Sum(借金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "      --                  AND ((5 <= 借消費税ID AND 借消費税ID <= 6) OR (61 <= 借消費税ID AND 借消費税ID <= 97))" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 1)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @drTax += isnull(@a1, 0)" + Environment.NewLine
                + "      --                      set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 2)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @drTax += isnull(@a2, 0)" + Environment.NewLine
                + "      --                      set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 3)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @drTax += isnull(@a3, 0)" + Environment.NewLine
                + "      --                      set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              --8%（軽減税率）" + Environment.NewLine
                + "      --              SELECT @a = Sum(借金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "      --                  AND (105 <= 借消費税ID AND 借消費税ID <= 197)" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 1)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @drTax += isnull(@a1, 0)" + Environment.NewLine
                + "      --                      set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 2)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @drTax += isnull(@a2, 0)" + Environment.NewLine
                + "      --                      set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 3)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @drTax += isnull(@a3, 0)" + Environment.NewLine
                + "      --                      set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --8%" + Environment.NewLine
                + "                    --8%（軽減税率）" + Environment.NewLine
                + "" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT @a = Sum(借金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							--AND ((5 <= 借消費税ID AND 借消費税ID <= 6) " + Environment.NewLine
                + "							--	OR (61 <= 借消費税ID AND 借消費税ID <= 97)" + Environment.NewLine
                + "							--	OR (105 <= 借消費税ID AND 借消費税ID <= 197))" + Environment.NewLine
                + "							----AND M消費税.TaxRate = 8" + Environment.NewLine
                + "							AND ((5 <= 借消費税ID AND 借消費税ID <= 6) " + Environment.NewLine
                + "								OR (61 <= 借消費税ID AND 借消費税ID <= 89)" + Environment.NewLine
                + "								OR (105 <= 借消費税ID AND 借消費税ID <= 189))" + Environment.NewLine
                + "							AND M消費税.TaxRate = 8" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT @a = Sum(借金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(借金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							--AND ((5 <= 借消費税ID AND 借消費税ID <= 6) " + Environment.NewLine
                + "							--	OR (61 <= 借消費税ID AND 借消費税ID <= 97)" + Environment.NewLine
                + "							--	OR (105 <= 借消費税ID AND 借消費税ID <= 197))" + Environment.NewLine
                + "							----AND M消費税.TaxRate = 8" + Environment.NewLine
                + "							AND ((90 <= 借消費税ID AND 借消費税ID <= 97) OR (190 <= 借消費税ID AND 借消費税ID <= 197))" + Environment.NewLine
                + "							AND M消費税.TaxRate = 8" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 1)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a1, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 2)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a2, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 3)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a3, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --10%" + Environment.NewLine
                + "" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT @a = Sum(借金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(借金額 * 10 / 110, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((借金額 * 10 / 110) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((借金額 * 10 / 110) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							--AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "							AND (205 <= 借消費税ID AND 借消費税ID <= 275)" + Environment.NewLine
                + "							--AND M消費税.TaxRate = 10" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "						SELECT @a = Sum(借金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(借金額 * 10 / 110, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((借金額 * 10 / 110) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((借金額 * 10 / 110) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							--AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "							AND (290 <= 借消費税ID AND 借消費税ID <= 297)" + Environment.NewLine
                + "							--AND M消費税.TaxRate = 10" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 1)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a1, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 2)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a2, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 3)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @drTax += isnull(@a3, 0)" + Environment.NewLine
                + "                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --貸" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --5%" + Environment.NewLine
                + "      --              SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(貸金額 * 5 / 105, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((貸金額 * 5 / 105) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((貸金額 * 5 / 105) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "      --                  --AND (貸消費税ID <= 58 AND (貸消費税ID <> 5 AND 貸消費税ID <> 6))" + Environment.NewLine
                + "						--AND M消費税.TaxRate = 5" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine
                + "						SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(貸金額 * 5 / 105, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((貸金額 * 5 / 105) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((貸金額 * 5 / 105) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							AND (貸消費税ID < 50)" + Environment.NewLine
                + "							AND M消費税.TaxRate = 5" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "						SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(貸金額 * 5 / 105, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((貸金額 * 5 / 105) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((貸金額 * 5 / 105) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							AND (50 <= 貸消費税ID AND 貸消費税ID <= 57)" + Environment.NewLine
                + "							AND M消費税.TaxRate = 5" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 1)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a1, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 2)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a2, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 3)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a3, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              --8%" + Environment.NewLine
                + "      --              SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "      --                  AND ((5 <= 貸消費税ID AND 貸消費税ID <= 6) OR (61 <= 貸消費税ID AND 貸消費税ID <= 97))" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 1)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @crTax += isnull(@a1, 0)" + Environment.NewLine
                + "      --                      set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 2)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @crTax += isnull(@a2, 0)" + Environment.NewLine
                + "      --                      set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 3)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @crTax += isnull(@a3, 0)" + Environment.NewLine
                + "      --                      set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              --8%（軽減税率）" + Environment.NewLine
                + "      --              SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID < @calcIds" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "      --                  AND (105 <= 貸消費税ID AND 貸消費税ID <= 197)" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 1)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @crTax += isnull(@a1, 0)" + Environment.NewLine
                + "      --                      set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 2)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @crTax += isnull(@a2, 0)" + Environment.NewLine
                + "      --                      set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "      --              if (@fraction = 3)" + Environment.NewLine
                + "      --                  begin" + Environment.NewLine
                + "      --                      set @crTax += isnull(@a3, 0)" + Environment.NewLine
                + "      --                      set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "      --                  end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --8%" + Environment.NewLine
                + "                    --8%（軽減税率）" + Environment.NewLine
                + "      --              SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID < @calcIds" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "      --                  --AND (105 <= 貸消費税ID AND 貸消費税ID <= 197)" + Environment.NewLine
                + "						--AND M消費税.TaxRate = 8" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							AND ((5 <= 貸消費税ID AND 貸消費税ID <= 6) " + Environment.NewLine
                + "								OR (61 <= 貸消費税ID AND 貸消費税ID <= 89)" + Environment.NewLine
                + "								OR (105 <= 貸消費税ID AND 貸消費税ID <= 189))								" + Environment.NewLine
                + "							AND M消費税.TaxRate = 8" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							AND ((90 <= 貸消費税ID AND 貸消費税ID <= 97) OR (190 <= 貸消費税ID AND 貸消費税ID <= 197))					" + Environment.NewLine
                + "							AND M消費税.TaxRate = 8" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 1)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a1, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 2)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a2, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 3)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a3, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --10%" + Environment.NewLine
                + "      --              SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "      --                  , @a1 = Sum(round(貸金額 * 10 / 110, 0, 1))" + Environment.NewLine
                + "      --                  , @a2 = Sum(round((貸金額 * 10 / 110) + 0.9, 0, 1))" + Environment.NewLine
                + "      --                  , @a3 = Sum(round((貸金額 * 10 / 110) + 0.5, 0, 1))" + Environment.NewLine
                + "      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "      --              WHERE 課税 = 1" + Environment.NewLine
                + "      --                  AND J仕訳Head.集計ID < @calcIds" + Environment.NewLine
                + "      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "      --                  AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "      --                  --AND (205 <= 貸消費税ID)" + Environment.NewLine
                + "						--AND M消費税.TaxRate = 10" + Environment.NewLine
                + "						--AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						--AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(貸金額 * 10 / 110, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((貸金額 * 10 / 110) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((貸金額 * 10 / 110) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							AND (205 <= 貸消費税ID AND 貸消費税ID <= 275)" + Environment.NewLine
                + "							AND M消費税.TaxRate = 10" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "						SELECT @a = Sum(貸金額)" + Environment.NewLine
                + "							, @a1 = Sum(round(貸金額 * 10 / 110, 0, 1))" + Environment.NewLine
                + "							, @a2 = Sum(round((貸金額 * 10 / 110) + 0.9, 0, 1))" + Environment.NewLine
                + "							, @a3 = Sum(round((貸金額 * 10 / 110) + 0.5, 0, 1))" + Environment.NewLine
                + "						FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)" + Environment.NewLine
                + "						INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID" + Environment.NewLine
                + "						INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID" + Environment.NewLine
                + "						WHERE 課税 = 1" + Environment.NewLine
                + "							AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)" + Environment.NewLine
                + "							AND (290 <= 貸消費税ID AND 貸消費税ID <= 297)" + Environment.NewLine
                + "							AND M消費税.TaxRate = 10" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 1)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a1, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 2)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a2, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    if (@fraction = 3)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @crTax += isnull(@a3, 0)" + Environment.NewLine
                + "                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "                end" + Environment.NewLine
                + "" + Environment.NewLine
                + "            set @drTax = isnull(@drTax, 0)" + Environment.NewLine
                + "            set @drAmo = isnull(@drAmo, 0)" + Environment.NewLine
                + "            set @crTax = isnull(@crTax, 0)" + Environment.NewLine
                + "            set @crAmo = isnull(@crAmo, 0)" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --繰越を#Workへ" + Environment.NewLine
                + "            INSERT INTO #Work" + Environment.NewLine
                + "            (" + Environment.NewLine
                + "                subSegId" + Environment.NewLine
                + "                , itemId" + Environment.NewLine
                + "                , recordType" + Environment.NewLine
                + "                , slipDate" + Environment.NewLine
                + "                , remark3" + Environment.NewLine
                + "                , taxId" + Environment.NewLine
                + "                , taxAmo" + Environment.NewLine
                + "                , drAmo" + Environment.NewLine
                + "                , crAmo" + Environment.NewLine
                + "                , taxOutAmo" + Environment.NewLine
                + "                , total" + Environment.NewLine
                + "                , balance" + Environment.NewLine
                + "                , calcId" + Environment.NewLine
                + "                , taxRowNo" + Environment.NewLine
                + "                , baseItemId" + Environment.NewLine
                + "				, baseKamokuId" + Environment.NewLine
                + "                , checkFLG" + Environment.NewLine
                + "            )" + Environment.NewLine
                + "            SELECT 0" + Environment.NewLine
                + "                , @itemId" + Environment.NewLine
                + "                , 0" + Environment.NewLine
                + "                , (select StartDate from M集計期間 where ID = @calcIds)" + Environment.NewLine
                + "                , '繰　越'" + Environment.NewLine
                + "                , 0" + Environment.NewLine
                + "                , (@drTax * 正残区分) - (@crTax * 正残区分)" + Environment.NewLine
                + "                , @drAmo" + Environment.NewLine
                + "                , @crAmo" + Environment.NewLine
                + "                , @drAmo + @crAmo" + Environment.NewLine
                + "                , ((@drAmo * 正残区分) - (@crAmo * 正残区分)) + ((@drTax * 正残区分) - (@crTax * 正残区分))" + Environment.NewLine
                + "                , (@drTax * 正残区分) - (@crTax * 正残区分)" + Environment.NewLine
                + "                , 0" + Environment.NewLine
                + "                , 0" + Environment.NewLine
                + "                , @itemId" + Environment.NewLine
                + "				, @kamokuId" + Environment.NewLine
                + "                , 1" + Environment.NewLine
                + "            FROM M科目" + Environment.NewLine
                + "            WHERE ItemID = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --期間内取引" + Environment.NewLine
                + "----            INSERT INTO #Work" + Environment.NewLine
                + "----            (" + Environment.NewLine
                + "----                subSegId" + Environment.NewLine
                + "----				, itemId" + Environment.NewLine
                + "----                --, kamokuId" + Environment.NewLine
                + "----                , recordType" + Environment.NewLine
                + "----                , drcrType" + Environment.NewLine
                + "----                , slipDate" + Environment.NewLine
                + "----                , remark1" + Environment.NewLine
                + "----                , remark2" + Environment.NewLine
                + "----                , taxId" + Environment.NewLine
                + "----                , taxAmo" + Environment.NewLine
                + "----                , drAmo" + Environment.NewLine
                + "----                , crAmo" + Environment.NewLine
                + "----                , total" + Environment.NewLine
                + "----                , balance" + Environment.NewLine
                + "----                , id" + Environment.NewLine
                + "----                , calcId" + Environment.NewLine
                + "----                , termName" + Environment.NewLine
                + "----                , slipNo" + Environment.NewLine
                + "----                , taxRowNo" + Environment.NewLine
                + "----                --, aiteItemId" + Environment.NewLine
                + "----                , baseItemId" + Environment.NewLine
                + "----                , checkFLG" + Environment.NewLine
                + "----            )" + Environment.NewLine
                + "----            SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "----                , DrItemID" + Environment.NewLine
                + "----                , 1" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 伝票日付" + Environment.NewLine
                + "----                , J仕訳BodyK.摘要1" + Environment.NewLine
                + "----                , J仕訳BodyK.摘要2" + Environment.NewLine
                + "----                , 借消費税ID" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 借金額" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , J仕訳Head.id" + Environment.NewLine
                + "----                , 集計ID" + Environment.NewLine
                + "----                , TermName" + Environment.NewLine
                + "----                , 伝票番号" + Environment.NewLine
                + "------                        , Seq + 1" + Environment.NewLine
                + "----				, Seq" + Environment.NewLine
                + "----                --, CASE WHEN J仕訳BodyK.借金額 = J仕訳BodyK.貸金額 THEN CrItemID ELSE NULL END" + Environment.NewLine
                + "----                , @itemId" + Environment.NewLine
                + "----                , 1" + Environment.NewLine
                + "----            FROM J仕訳Head" + Environment.NewLine
                + "----            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "----            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "----            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "----                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "----                AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "----            UNION ALL" + Environment.NewLine
                + "" + Environment.NewLine
                + "----            SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "----                , CrItemID" + Environment.NewLine
                + "----                , 1" + Environment.NewLine
                + "----                , 1" + Environment.NewLine
                + "----                , 伝票日付" + Environment.NewLine
                + "----                , J仕訳BodyK.摘要1" + Environment.NewLine
                + "----                , J仕訳BodyK.摘要2" + Environment.NewLine
                + "----                , 貸消費税ID" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 貸金額" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , 0" + Environment.NewLine
                + "----                , J仕訳Head.id" + Environment.NewLine
                + "----                , 集計ID" + Environment.NewLine
                + "----                , TermName" + Environment.NewLine
                + "----                , 伝票番号" + Environment.NewLine
                + "----                --, Seq + 1" + Environment.NewLine
                + "----				, Seq" + Environment.NewLine
                + "----                --, CASE WHEN J仕訳BodyK.貸金額 = J仕訳BodyK.借金額 THEN DrItemID ELSE NULL END" + Environment.NewLine
                + "----                , @itemId" + Environment.NewLine
                + "----                , 1" + Environment.NewLine
                + "----            FROM J仕訳Head" + Environment.NewLine
                + "----            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "----            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "----            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "----                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "----                AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "--            INSERT INTO #Work" + Environment.NewLine
                + "--            (" + Environment.NewLine
                + "--                subSegId" + Environment.NewLine
                + "--                , itemId" + Environment.NewLine
                + "--                , recordType" + Environment.NewLine
                + "--                , drcrType" + Environment.NewLine
                + "--                , slipDate" + Environment.NewLine
                + "--                , remark1" + Environment.NewLine
                + "--                , remark2" + Environment.NewLine
                + "--                , taxId" + Environment.NewLine
                + "--                , taxAmo" + Environment.NewLine
                + "--                , drAmo" + Environment.NewLine
                + "--                , crAmo" + Environment.NewLine
                + "--                , total" + Environment.NewLine
                + "--                , balance" + Environment.NewLine
                + "--                , id" + Environment.NewLine
                + "--                , calcId" + Environment.NewLine
                + "--                , termName" + Environment.NewLine
                + "--                , slipNo" + Environment.NewLine
                + "--                , taxRowNo" + Environment.NewLine
                + "--                , baseItemId" + Environment.NewLine
                + "--                , checkFLG" + Environment.NewLine
                + "--                , payeeId" + Environment.NewLine
                + "--                , payeeName" + Environment.NewLine
                + "--                , invoiceSegType" + Environment.NewLine
                + "--            )" + Environment.NewLine
                + "--            SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "--                , DrItemID" + Environment.NewLine
                + "--                , 1" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 伝票日付" + Environment.NewLine
                + "--                , J仕訳BodyK.摘要1" + Environment.NewLine
                + "--                , J仕訳BodyK.摘要2" + Environment.NewLine
                + "--                , 借消費税ID" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , J仕訳Head.id" + Environment.NewLine
                + "--                , 集計ID" + Environment.NewLine
                + "--                , TermName" + Environment.NewLine
                + "--                , 伝票番号" + Environment.NewLine
                + "--				--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "--                , Seq"+ Environment.NewLine
                + "--                , @itemId" + Environment.NewLine
                + "--                , 1" + Environment.NewLine
                + "--                , 借取引先ID" + Environment.NewLine
                + "--                , 借取引先名" + Environment.NewLine
                + "--                , DrInvoiceSegType" + Environment.NewLine
                + "--            FROM J仕訳Head" + Environment.NewLine
                + "--            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "--            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "--            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "--                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "--                AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "--                AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "--                AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "--            UNION ALL" + Environment.NewLine
                + "" + Environment.NewLine
                + "--            SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "--                , CrItemID" + Environment.NewLine
                + "--                , 1" + Environment.NewLine
                + "--                , 1" + Environment.NewLine
                + "--                , 伝票日付" + Environment.NewLine
                + "--                , J仕訳BodyK.摘要1" + Environment.NewLine
                + "--                , J仕訳BodyK.摘要2" + Environment.NewLine
                + "--                , 貸消費税ID" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , 0" + Environment.NewLine
                + "--                , J仕訳Head.id" + Environment.NewLine
                + "--                , 集計ID" + Environment.NewLine
                + "--                , TermName" + Environment.NewLine
                + "--                , 伝票番号" + Environment.NewLine
                + "--				--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "--                , Seq"+ Environment.NewLine
                + "--                , @itemId" + Environment.NewLine
                + "--                , 1" + Environment.NewLine
                + "--                , 貸取引先ID" + Environment.NewLine
                + "--                , 貸取引先名" + Environment.NewLine
                + "--                , CrInvoiceSegType" + Environment.NewLine
                + "--            FROM J仕訳Head" + Environment.NewLine
                + "--            INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "--            LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "--            WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "--                AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "--                AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "--                AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "--                AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "            if (@taxInOut = 2)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                --外税" + Environment.NewLine
                + "" + Environment.NewLine
                + "                BEGIN" + Environment.NewLine
                + "" + Environment.NewLine
                + "					INSERT INTO #Work" + Environment.NewLine
                + "					(" + Environment.NewLine
                + "						subSegId" + Environment.NewLine
                + "						, itemId" + Environment.NewLine
                + "						, recordType" + Environment.NewLine
                + "						, drcrType" + Environment.NewLine
                + "						, slipDate" + Environment.NewLine
                + "						, remark1" + Environment.NewLine
                + "						, remark2" + Environment.NewLine
                + "						, taxId" + Environment.NewLine
                + "						, taxAmo" + Environment.NewLine
                + "						, drAmo" + Environment.NewLine
                + "						, crAmo" + Environment.NewLine
                + "						, total" + Environment.NewLine
                + "						, balance" + Environment.NewLine
                + "						, id" + Environment.NewLine
                + "						, calcId" + Environment.NewLine
                + "						, termName" + Environment.NewLine
                + "						, slipNo" + Environment.NewLine
                + "						, taxRowNo" + Environment.NewLine
                + "						, baseItemId" + Environment.NewLine
                + "						, checkFLG" + Environment.NewLine
                + "						, payeeId" + Environment.NewLine
                + "						, payeeName" + Environment.NewLine
                + "						, invoiceSegType" + Environment.NewLine
                + "					)" + Environment.NewLine
                + "					SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "						, DrItemID" + Environment.NewLine
                + "						, 1" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 伝票日付" + Environment.NewLine
                + "						, J仕訳BodyK.摘要1" + Environment.NewLine
                + "						, J仕訳BodyK.摘要2" + Environment.NewLine
                + "						, 借消費税ID" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, J仕訳Head.id" + Environment.NewLine
                + "						, 集計ID" + Environment.NewLine
                + "						, TermName" + Environment.NewLine
                + "						, 伝票番号" + Environment.NewLine
                + "						--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "						, Seq"+ Environment.NewLine
                + "						, @itemId" + Environment.NewLine
                + "						, 1" + Environment.NewLine
                + "						, 借取引先ID" + Environment.NewLine
                + "						, 借取引先名" + Environment.NewLine
                + "						, DrInvoiceSegType" + Environment.NewLine
                + "					FROM J仕訳Head" + Environment.NewLine
                + "					INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "					LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "					WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "						AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "						AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "						AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "					UNION ALL" + Environment.NewLine
                + "" + Environment.NewLine
                + "					SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "						, CrItemID" + Environment.NewLine
                + "						, 1" + Environment.NewLine
                + "						, 1" + Environment.NewLine
                + "						, 伝票日付" + Environment.NewLine
                + "						, J仕訳BodyK.摘要1" + Environment.NewLine
                + "						, J仕訳BodyK.摘要2" + Environment.NewLine
                + "						, 貸消費税ID" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, 0" + Environment.NewLine
                + "						, J仕訳Head.id" + Environment.NewLine
                + "						, 集計ID" + Environment.NewLine
                + "						, TermName" + Environment.NewLine
                + "						, 伝票番号" + Environment.NewLine
                + "						--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "						, Seq"+ Environment.NewLine
                + "						, @itemId" + Environment.NewLine
                + "						, 1" + Environment.NewLine
                + "						, 貸取引先ID" + Environment.NewLine
                + "						, 貸取引先名" + Environment.NewLine
                + "						, CrInvoiceSegType" + Environment.NewLine
                + "					FROM J仕訳Head" + Environment.NewLine
                + "					INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "					LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "					WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "						AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "						AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "						AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "						AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --借方" + Environment.NewLine
                + "                    UPDATE #Work SET" + Environment.NewLine
                + "                        CheckFLG = 1" + Environment.NewLine
                + "                        , taxAmo = QK.借金額 * 正残区分" + Environment.NewLine
                + "                        , taxRowNo = taxRowNo - 1" + Environment.NewLine
                + "                    FROM #Work" + Environment.NewLine
                + "                    INNER JOIN M科目 ON #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK AS QK ON (#Work.taxRowNo = QK.Seq)" + Environment.NewLine
                + "                        AND #Work.id = QK.id" + Environment.NewLine
                + "                    WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        AND recordType = 1" + Environment.NewLine
                + "                        AND (QK.DrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + Environment.NewLine            
                + "                        AND #Work.drcrType = 0" + Environment.NewLine 
                + "" + Environment.NewLine
                + "                    --不要な行の削除" + Environment.NewLine 
                + "                    DELETE FROM #Work" + Environment.NewLine
                + "                    WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        AND #Work.drcrType = 0" + Environment.NewLine
                + "                        AND CheckFLG = 0" + Environment.NewLine 
                + "" + Environment.NewLine
                + "                    --貸方" + Environment.NewLine
                + "                    UPDATE #Work SET" + Environment.NewLine
                + "                        CheckFLG = 1" + Environment.NewLine
                + "                        , taxAmo = QK.貸金額 * (正残区分 * -1)" + Environment.NewLine
                + "                        , taxRowNo = taxRowNo - 1" + Environment.NewLine
                + "                    FROM #Work" + Environment.NewLine
                + "                    INNER JOIN M科目 ON #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK AS QK ON (#Work.taxRowNo = QK.Seq)" + Environment.NewLine
                + "                        AND #Work.id = QK.id" + Environment.NewLine
                + "                    WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        AND recordType = 1" + Environment.NewLine
                + "                        AND (QK.CrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))" + Environment.NewLine
                + "                        AND #Work.drcrType = 1" + Environment.NewLine 
                + "" + Environment.NewLine
                + "                    --不要な行の削除" + Environment.NewLine 
                + "                    DELETE FROM #Work" + Environment.NewLine
                + "                    WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        AND #Work.drcrType = 1" + Environment.NewLine
                + "                        AND CheckFLG = 0" + Environment.NewLine 
                + "" + Environment.NewLine
                + "                    --借方" + Environment.NewLine
                + "                    UPDATE w SET" + Environment.NewLine
                + "                        aiteItemId = CASE WHEN j.DrItemID = @itemId THEN CrItemID ELSE DrItemID END" + Environment.NewLine
                + "                        , drAmo = CASE WHEN j.DrItemID = @itemId THEN 0 ELSE j.借金額 * 正残区分 END" + Environment.NewLine
                + "                        , taxId = 借消費税ID" + Environment.NewLine
                + "                        , total = CASE WHEN j.DrItemID = @itemId THEN taxAmo ELSE taxAmo + j.借金額 * 正残区分 END" + Environment.NewLine
                + "                        , remark1 = 摘要1" + Environment.NewLine
                + "                        , remark2 = 摘要2" + Environment.NewLine
                + "                    FROM #Work AS w" + Environment.NewLine
                + "                    INNER JOIN M科目 ON w.itemId = M科目.ItemID" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK AS j ON (CASE WHEN w.taxRowNo = 0 THEN 1 ELSE w.taxRowNo END) = j.Seq" + Environment.NewLine
                + "                        AND w.id = j.id" + Environment.NewLine
                + "                    WHERE recordType = 1" + Environment.NewLine
                + "                        AND drcrType = 0" + Environment.NewLine 
                + "                        AND w.ItemID = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --貸方" + Environment.NewLine
                + "                    UPDATE w SET" + Environment.NewLine
                + "                        aiteItemId = CASE WHEN j.CrItemID = @itemId THEN DrItemID ELSE CrItemID END" + Environment.NewLine
                + "                        , crAmo = CASE WHEN j.CrItemID = @itemId THEN 0 ELSE j.貸金額 * (正残区分 * -1) END" + Environment.NewLine
                + "                        , taxId = 貸消費税ID" + Environment.NewLine
                + "                        , total = CASE WHEN j.CrItemID = @itemId THEN taxAmo ELSE taxAmo + j.貸金額 * (正残区分 * -1) END" + Environment.NewLine
                + "                        , remark1 = 摘要1" + Environment.NewLine
                + "                        , remark2 = 摘要2" + Environment.NewLine
                + "                    FROM #Work AS w" + Environment.NewLine
                + "                    INNER JOIN M科目 ON w.itemId = M科目.ItemID" + Environment.NewLine
                + "                    INNER JOIN J仕訳BodyK AS j ON (CASE WHEN w.taxRowNo = 0 THEN 1 ELSE w.taxRowNo END) = j.Seq" + Environment.NewLine
                + "                        AND w.id = j.id" + Environment.NewLine
                + "                    WHERE recordType = 1" + Environment.NewLine
                + "                        AND drcrType = 1" + Environment.NewLine 
                + "                        AND w.ItemID = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "                END" + Environment.NewLine
                + "" + Environment.NewLine
                + "            if (@taxInOut = 1)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                --内税" + Environment.NewLine
                + "" + Environment.NewLine
                + "                begin" + Environment.NewLine
                + "" + Environment.NewLine
                + "					--INSERT INTO #Work" + Environment.NewLine
                + "					--(" + Environment.NewLine
                + "					--	subSegId" + Environment.NewLine
                + "					--	, itemId" + Environment.NewLine
                + "					--	, recordType" + Environment.NewLine
                + "					--	, drcrType" + Environment.NewLine
                + "					--	, slipDate" + Environment.NewLine
                + "					--	, remark1" + Environment.NewLine
                + "					--	, remark2" + Environment.NewLine
                + "					--	, taxId" + Environment.NewLine
                + "					--	, taxAmo" + Environment.NewLine
                + "					--	, drAmo" + Environment.NewLine
                + "					--	, crAmo" + Environment.NewLine
                + "					--	, total" + Environment.NewLine
                + "					--	, balance" + Environment.NewLine
                + "					--	, id" + Environment.NewLine
                + "					--	, calcId" + Environment.NewLine
                + "					--	, termName" + Environment.NewLine
                + "					--	, slipNo" + Environment.NewLine
                + "					--	, taxRowNo" + Environment.NewLine
                + "					--	, baseItemId" + Environment.NewLine
                + "					--	, checkFLG" + Environment.NewLine
                + "					--	, payeeId" + Environment.NewLine
                + "					--	, payeeName" + Environment.NewLine
                + "					--	, invoiceSegType" + Environment.NewLine
                + "					--	, aiteItemId" + Environment.NewLine
                + "					--)" + Environment.NewLine
                + "					--SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "					--	, DrItemID" + Environment.NewLine
                + "					--	, 1" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 伝票日付" + Environment.NewLine
                + "					--	, J仕訳BodyK.摘要1" + Environment.NewLine
                + "					--	, J仕訳BodyK.摘要2" + Environment.NewLine
                + "					--	, 借消費税ID" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 借金額" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, J仕訳Head.id" + Environment.NewLine
                + "					--	, 集計ID" + Environment.NewLine
                + "					--	, TermName" + Environment.NewLine
                + "					--	, 伝票番号" + Environment.NewLine
                + "					--	--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "					--	, Seq"+ Environment.NewLine
                + "					--	, @itemId" + Environment.NewLine
                + "					--	, 1" + Environment.NewLine
                + "					--	, 借取引先ID" + Environment.NewLine
                + "					--	, 借取引先名" + Environment.NewLine
                + "					--	, DrInvoiceSegType" + Environment.NewLine
                + "					--	, DrItemID" + Environment.NewLine
                + "					--FROM J仕訳Head" + Environment.NewLine
                + "					--INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "					--LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "					--LEFT OUTER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID " + Environment.NewLine 
                + "					--WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "					--	AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "					--	--AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "					--	AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "					--	AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "					--	AND 課税 = 1" + Environment.NewLine
                + "" + Environment.NewLine
                + "					--UNION ALL" + Environment.NewLine
                + "" + Environment.NewLine
                + "					--SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "					--	, CrItemID" + Environment.NewLine
                + "					--	, 1" + Environment.NewLine
                + "					--	, 1" + Environment.NewLine
                + "					--	, 伝票日付" + Environment.NewLine
                + "					--	, J仕訳BodyK.摘要1" + Environment.NewLine
                + "					--	, J仕訳BodyK.摘要2" + Environment.NewLine
                + "					--	, 貸消費税ID" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 貸金額" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, 0" + Environment.NewLine
                + "					--	, J仕訳Head.id" + Environment.NewLine
                + "					--	, 集計ID" + Environment.NewLine
                + "					--	, TermName" + Environment.NewLine
                + "					--	, 伝票番号" + Environment.NewLine
                + "					--	--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "					--	, Seq"+ Environment.NewLine
                + "					--	, @itemId" + Environment.NewLine
                + "					--	, 1" + Environment.NewLine
                + "					--	, 貸取引先ID" + Environment.NewLine
                + "					--	, 貸取引先名" + Environment.NewLine
                + "					--	, CrInvoiceSegType" + Environment.NewLine
                + "					--	, CrItemID" + Environment.NewLine
                + "					--FROM J仕訳Head" + Environment.NewLine
                + "					--INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "					--LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "					--LEFT OUTER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID " + Environment.NewLine 
                + "					--WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "					--	AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "					--	--AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "					--	AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "					--	AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "					--	AND 課税 = 1" + Environment.NewLine
                + "" + Environment.NewLine
                + "					if (@kamokuId = 'B1099')" + Environment.NewLine 
                + "" + Environment.NewLine
                + "						INSERT INTO #Work" + Environment.NewLine
                + "						(" + Environment.NewLine
                + "							subSegId" + Environment.NewLine
                + "							, itemId" + Environment.NewLine
                + "							, recordType" + Environment.NewLine
                + "							, drcrType" + Environment.NewLine
                + "							, slipDate" + Environment.NewLine
                + "							, remark1" + Environment.NewLine
                + "							, remark2" + Environment.NewLine
                + "							, taxId" + Environment.NewLine
                + "							, taxAmo" + Environment.NewLine
                + "							, drAmo" + Environment.NewLine
                + "							, crAmo" + Environment.NewLine
                + "							, total" + Environment.NewLine
                + "							, balance" + Environment.NewLine
                + "							, id" + Environment.NewLine
                + "							, calcId" + Environment.NewLine
                + "							, termName" + Environment.NewLine
                + "							, slipNo" + Environment.NewLine
                + "							, taxRowNo" + Environment.NewLine
                + "							, baseItemId" + Environment.NewLine
                + "							, baseKamokuId" + Environment.NewLine
                + "							, checkFLG" + Environment.NewLine
                + "							, payeeId" + Environment.NewLine
                + "							, payeeName" + Environment.NewLine
                + "							, invoiceSegType" + Environment.NewLine
                + "							, aiteItemId" + Environment.NewLine
                + "						)" + Environment.NewLine
                + "						SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "							, DrItemID" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 伝票日付" + Environment.NewLine
                + "							, J仕訳BodyK.摘要1" + Environment.NewLine
                + "							, J仕訳BodyK.摘要2" + Environment.NewLine
                + "							, 借消費税ID" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 借金額" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, J仕訳Head.id" + Environment.NewLine
                + "							, 集計ID" + Environment.NewLine
                + "							, TermName" + Environment.NewLine
                + "							, 伝票番号" + Environment.NewLine
                + "							--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "							, Seq"+ Environment.NewLine
                + "							, @itemId" + Environment.NewLine
                + "							, @kamokuId" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 借取引先ID" + Environment.NewLine
                + "							, 借取引先名" + Environment.NewLine
                + "							, DrInvoiceSegType" + Environment.NewLine
                + "							, DrItemID" + Environment.NewLine
                + "						FROM J仕訳Head" + Environment.NewLine
                + "						INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "						LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "                        LEFT OUTER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID " + Environment.NewLine 
                + "						WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "							--AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "							AND 課税 = 1" + Environment.NewLine
                + "							AND ((7 <= 借消費税ID AND 借消費税ID < 50) " + Environment.NewLine
                + "								OR (5 <= 借消費税ID AND 借消費税ID <= 6) " + Environment.NewLine
                + "								OR (61 <= 借消費税ID AND 借消費税ID <= 89)" + Environment.NewLine
                + "								OR (105 <= 借消費税ID AND 借消費税ID <= 189)" + Environment.NewLine
                + "								OR (205 <= 借消費税ID AND 借消費税ID <= 275))" + Environment.NewLine
                + "" + Environment.NewLine
                + "						UNION ALL" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "							, CrItemID" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 伝票日付" + Environment.NewLine
                + "							, J仕訳BodyK.摘要1" + Environment.NewLine
                + "							, J仕訳BodyK.摘要2" + Environment.NewLine
                + "							, 貸消費税ID" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 貸金額" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, J仕訳Head.id" + Environment.NewLine
                + "							, 集計ID" + Environment.NewLine
                + "							, TermName" + Environment.NewLine
                + "							, 伝票番号" + Environment.NewLine
                + "							--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "							, Seq"+ Environment.NewLine
                + "							, @itemId" + Environment.NewLine
                + "							, @kamokuId" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 貸取引先ID" + Environment.NewLine
                + "							, 貸取引先名" + Environment.NewLine
                + "							, CrInvoiceSegType" + Environment.NewLine
                + "							, CrItemID" + Environment.NewLine
                + "						FROM J仕訳Head" + Environment.NewLine
                + "						INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "						LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "						LEFT OUTER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID " + Environment.NewLine 
                + "						WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "							--AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "							AND 課税 = 1" + Environment.NewLine
                + "							AND ((7 <= 貸消費税ID AND 貸消費税ID < 50) " + Environment.NewLine
                + "								OR (5 <= 貸消費税ID AND 貸消費税ID <= 6) " + Environment.NewLine
                + "								OR (61 <= 貸消費税ID AND 貸消費税ID <= 89)" + Environment.NewLine
                + "								OR (105 <= 貸消費税ID AND 貸消費税ID <= 189)" + Environment.NewLine
                + "								OR (205 <= 貸消費税ID AND 貸消費税ID <= 275))" + Environment.NewLine
                + "" + Environment.NewLine
                + "					else" + Environment.NewLine
                + "						INSERT INTO #Work" + Environment.NewLine
                + "						(" + Environment.NewLine
                + "							subSegId" + Environment.NewLine
                + "							, itemId" + Environment.NewLine
                + "							, recordType" + Environment.NewLine
                + "							, drcrType" + Environment.NewLine
                + "							, slipDate" + Environment.NewLine
                + "							, remark1" + Environment.NewLine
                + "							, remark2" + Environment.NewLine
                + "							, taxId" + Environment.NewLine
                + "							, taxAmo" + Environment.NewLine
                + "							, drAmo" + Environment.NewLine
                + "							, crAmo" + Environment.NewLine
                + "							, total" + Environment.NewLine
                + "							, balance" + Environment.NewLine
                + "							, id" + Environment.NewLine
                + "							, calcId" + Environment.NewLine
                + "							, termName" + Environment.NewLine
                + "							, slipNo" + Environment.NewLine
                + "							, taxRowNo" + Environment.NewLine
                + "							, baseItemId" + Environment.NewLine
                + "							, baseKamokuId" + Environment.NewLine
                + "							, checkFLG" + Environment.NewLine
                + "							, payeeId" + Environment.NewLine
                + "							, payeeName" + Environment.NewLine
                + "							, invoiceSegType" + Environment.NewLine
                + "							, aiteItemId" + Environment.NewLine
                + "						)" + Environment.NewLine
                + "						SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "							, DrItemID" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 伝票日付" + Environment.NewLine
                + "							, J仕訳BodyK.摘要1" + Environment.NewLine
                + "							, J仕訳BodyK.摘要2" + Environment.NewLine
                + "							, 借消費税ID" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 借金額" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, J仕訳Head.id" + Environment.NewLine
                + "							, 集計ID" + Environment.NewLine
                + "							, TermName" + Environment.NewLine
                + "							, 伝票番号" + Environment.NewLine
                + "							--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "							, Seq"+ Environment.NewLine
                + "							, @itemId" + Environment.NewLine
                + "							, @kamokuId" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 借取引先ID" + Environment.NewLine
                + "							, 借取引先名" + Environment.NewLine
                + "							, DrInvoiceSegType" + Environment.NewLine
                + "							, DrItemID" + Environment.NewLine
                + "						FROM J仕訳Head" + Environment.NewLine
                + "						INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "						LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "					  LEFT OUTER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID " + Environment.NewLine 
                + "						WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "							--AND J仕訳BodyK.DrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "							AND 課税 = 1" + Environment.NewLine
                + "							AND ((50 <= 借消費税ID AND 借消費税ID <= 57)" + Environment.NewLine
                + "								OR (90 <= 借消費税ID AND 借消費税ID <= 97) " + Environment.NewLine
                + "								OR (190 <= 借消費税ID AND 借消費税ID <= 197)" + Environment.NewLine
                + "								OR (290 <= 借消費税ID AND 借消費税ID <= 297))" + Environment.NewLine
                + "" + Environment.NewLine
                + "						UNION ALL" + Environment.NewLine
                + "" + Environment.NewLine
                + "						SELECT J仕訳Head.事業区分ID" + Environment.NewLine
                + "							, CrItemID" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 伝票日付" + Environment.NewLine
                + "							, J仕訳BodyK.摘要1" + Environment.NewLine
                + "							, J仕訳BodyK.摘要2" + Environment.NewLine
                + "							, 貸消費税ID" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 貸金額" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, 0" + Environment.NewLine
                + "							, J仕訳Head.id" + Environment.NewLine
                + "							, 集計ID" + Environment.NewLine
                + "							, TermName" + Environment.NewLine
                + "							, 伝票番号" + Environment.NewLine
                + "							--, CASE WHEN @taxInOut = 2 THEN Seq - 1 ELSE Seq END" + Environment.NewLine 
                + "							, Seq"+ Environment.NewLine
                + "							, @itemId" + Environment.NewLine
                + "							, @kamokuId" + Environment.NewLine
                + "							, 1" + Environment.NewLine
                + "							, 貸取引先ID" + Environment.NewLine
                + "							, 貸取引先名" + Environment.NewLine
                + "							, CrInvoiceSegType" + Environment.NewLine
                + "							, CrItemID" + Environment.NewLine
                + "						FROM J仕訳Head" + Environment.NewLine
                + "						INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id" + Environment.NewLine
                + "						LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine
                + "                        LEFT OUTER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID " + Environment.NewLine 
                + "						WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde" + Environment.NewLine
                + "							AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine
                + "							--AND J仕訳BodyK.CrItemID = @itemId" + Environment.NewLine
                + "							AND J仕訳Head.UsedSW = 1" + Environment.NewLine
                + "							AND ISNULL(仮登録, 0) = 0" + Environment.NewLine
                + "							AND 課税 = 1" + Environment.NewLine
                + "							AND ((50 <= 貸消費税ID AND 貸消費税ID <= 57)" + Environment.NewLine
                + "								OR (90 <= 貸消費税ID AND 貸消費税ID <= 97) " + Environment.NewLine
                + "								OR (190 <= 貸消費税ID AND 貸消費税ID <= 197)" + Environment.NewLine
                + "								OR (290 <= 貸消費税ID AND 貸消費税ID <= 297))" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --借方" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --5%" + Environment.NewLine
                + "                    update #Work set" + Environment.NewLine
                + "                        total = drAmo * 正残区分" + Environment.NewLine
                + "                        , taxAmo = case @fraction" + Environment.NewLine
                + "                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 5 / 105, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 5 / 105) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 5 / 105) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                                        else 0 end" + Environment.NewLine
                + "                    from #Work" + Environment.NewLine
                + "                    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        and #Work.drAmo <> 0" + Environment.NewLine
                + "                        and recordType = 1" + Environment.NewLine
                + "                        and drcrType = 0" + Environment.NewLine
                + "                        --and (taxId <= 58 AND (taxId <> 5 AND taxId <> 6))" + Environment.NewLine
                + "						and M消費税.TaxRate = 5" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    ----8%" + Environment.NewLine
                + "                    --update #Work set" + Environment.NewLine
                + "                    --    total = drAmo * 正残区分" + Environment.NewLine
                + "                    --    , taxAmo = case @fraction" + Environment.NewLine
                + "                    --                    when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    else 0 end" + Environment.NewLine
                + "                    --from #Work" + Environment.NewLine
                + "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    --where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                    --    and #Work.drAmo <> 0" + Environment.NewLine
                + "                    --    and recordType = 1" + Environment.NewLine
                + "                    --    and drcrType = 0" + Environment.NewLine
                + "                    --    and ((5 <= taxId and taxId <= 6) OR (61 <= taxId and taxId <= 97))" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    ----8%（軽減税率）" + Environment.NewLine
                + "                    --update #Work set" + Environment.NewLine
                + "                    --    total = drAmo * 正残区分" + Environment.NewLine
                + "                    --    , taxAmo = case @fraction" + Environment.NewLine
                + "                    --                    when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    else 0 end" + Environment.NewLine
                + "                    --from #Work" + Environment.NewLine
                + "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    --where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                    --    and #Work.drAmo <> 0" + Environment.NewLine
                + "                    --    and recordType = 1" + Environment.NewLine
                + "                    --    and drcrType = 0" + Environment.NewLine
                + "                    --    and (105 <= taxId and taxId <= 197)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --8%" + Environment.NewLine
                + "                    --8%（軽減税率）" + Environment.NewLine
                + "                    update #Work set" + Environment.NewLine
                + "                        total = drAmo * 正残区分" + Environment.NewLine
                + "                        , taxAmo = case @fraction" + Environment.NewLine
                + "                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                                        else 0 end" + Environment.NewLine
                + "                    from #Work" + Environment.NewLine
                + "                    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        and #Work.drAmo <> 0" + Environment.NewLine
                + "                        and recordType = 1" + Environment.NewLine
                + "                        and drcrType = 0" + Environment.NewLine
                + "                        --and (105 <= taxId and taxId <= 197)" + Environment.NewLine
                + "                        and M消費税.TaxRate = 8" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --10%" + Environment.NewLine
                + "                    update #Work set" + Environment.NewLine
                + "                        total = drAmo * 正残区分" + Environment.NewLine
                + "                        , taxAmo = case @fraction" + Environment.NewLine
                + "                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 10 / 110, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 10 / 110) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 10 / 110) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                                        else 0 end" + Environment.NewLine
                + "                    from #Work" + Environment.NewLine
                + "                    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        and #Work.drAmo <> 0" + Environment.NewLine
                + "                        and recordType = 1" + Environment.NewLine
                + "                        and drcrType = 0" + Environment.NewLine
                + "                        --and (205 <= taxId)" + Environment.NewLine
                + "                        and M消費税.TaxRate = 10" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --貸方" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --5%" + Environment.NewLine
                + "                    update #Work set" + Environment.NewLine
                + "                        total = crAmo * (正残区分 * -1)" + Environment.NewLine
                + "                        , taxAmo = case @fraction " + Environment.NewLine
                + "                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 5 / 105, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 5 / 105) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 5 / 105) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                                        else 0 end" + Environment.NewLine
                + "                    from #Work" + Environment.NewLine
                + "                    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        and #Work.crAmo <> 0" + Environment.NewLine
                + "                        and recordType = 1" + Environment.NewLine
                + "                        and drcrType = 1" + Environment.NewLine
                + "                        --and (taxId <= 58 AND (taxId <> 5 AND taxId <> 6))" + Environment.NewLine
                + "                        and M消費税.TaxRate = 5" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    ----8%" + Environment.NewLine
                + "                    --update #Work set" + Environment.NewLine
                + "                    --    total = crAmo * (正残区分 * -1)" + Environment.NewLine
                + "                    --    , taxAmo = case @fraction" + Environment.NewLine
                + "                    --                    when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    else 0 end" + Environment.NewLine
                + "                    --from #Work" + Environment.NewLine
                + "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    --where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                    --    and #Work.crAmo <> 0" + Environment.NewLine
                + "                    --    and recordType = 1" + Environment.NewLine
                + "                    --    and drcrType = 1" + Environment.NewLine
                + "                    --    and ((5 <= taxId and taxId <= 6) OR 61 <= taxId)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    ----8%（軽減税率）" + Environment.NewLine
                + "                    --update #Work set" + Environment.NewLine
                + "                    --    total = crAmo * (正残区分 * -1)" + Environment.NewLine
                + "                    --    , taxAmo = case @fraction" + Environment.NewLine
                + "                    --                    when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                    --                    else 0 end" + Environment.NewLine
                + "                    --from #Work" + Environment.NewLine
                + "                    --inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    --inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    --where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                    --    and #Work.crAmo <> 0" + Environment.NewLine
                + "                    --    and recordType = 1" + Environment.NewLine
                + "                    --    and drcrType = 1" + Environment.NewLine
                + "                    --    and (105 <= taxId)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --8%" + Environment.NewLine
                + "                    --8%（軽減税率）" + Environment.NewLine
                + "                    update #Work set" + Environment.NewLine
                + "                        total = crAmo * (正残区分 * -1)" + Environment.NewLine
                + "                        , taxAmo = case @fraction" + Environment.NewLine
                + "                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                                        else 0 end" + Environment.NewLine
                + "                    from #Work" + Environment.NewLine
                + "                    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        and #Work.crAmo <> 0" + Environment.NewLine
                + "                        and recordType = 1" + Environment.NewLine
                + "                        and drcrType = 1" + Environment.NewLine
                + "                        --and (105 <= taxId)" + Environment.NewLine
                + "                        and M消費税.TaxRate = 8" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --10%" + Environment.NewLine
                + "                    update #Work set" + Environment.NewLine
                + "                        total = crAmo * (正残区分 * -1)" + Environment.NewLine
                + "                        , taxAmo = case @fraction" + Environment.NewLine
                + "                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 10 / 110, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 10 / 110) + 0.9, 0, 1) else 0 end" + Environment.NewLine
                + "                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 10 / 110) + 0.5, 0, 1) else 0 end" + Environment.NewLine
                + "                                        else 0 end" + Environment.NewLine
                + "                    from #Work" + Environment.NewLine
                + "                    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                    inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "                    where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                        and #Work.crAmo <> 0" + Environment.NewLine
                + "                        and recordType = 1" + Environment.NewLine
                + "                        and drcrType = 1" + Environment.NewLine
                + "                        --and (205 <= taxId)" + Environment.NewLine
                + "                        and M消費税.TaxRate = 10" + Environment.NewLine
                + "" + Environment.NewLine
                + "                end" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --" + Environment.NewLine
                + "            update #Work set" + Environment.NewLine
                + "            taxAmo = 0" + Environment.NewLine
                + "            where taxAmo is null" + Environment.NewLine
                + "                and #Work.baseItemId = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "            if (@taxInOut = 2)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                update #Work set" + Environment.NewLine
                + "                    total = (drAmo * 正残区分) - (crAmo * 正残区分) + taxAmo" + Environment.NewLine
                + "                from #Work" + Environment.NewLine
                + "                inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "                where #Work.baseItemId = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --" + Environment.NewLine
                + "            update #Work set " + Environment.NewLine
                + "                drAmo = (total - taxAmo) " + Environment.NewLine
                + "            where drAmo <> 0 and #Work.baseItemId = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "            update #Work set crAmo = (total - taxAmo) where crAmo <> 0 and #Work.baseItemId = @itemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --" + Environment.NewLine 
                + "            update #Work set" + Environment.NewLine
                + "                taxName = case when @tax = 1 then" + Environment.NewLine
                + "                    case when @taxBulkIndividual = 1 then" + Environment.NewLine
                + "                        一括名称 else 個別名称 end" + Environment.NewLine
                + "                    else" + Environment.NewLine
                + "                        case when @tax = 2 then" + Environment.NewLine
                + "                            簡易名称 else '' end" + Environment.NewLine
                + "                    end" + Environment.NewLine
                + "                ," + Environment.NewLine
                + "                taxShortName = case when @tax = 1 then" + Environment.NewLine
                + "                    case when @taxBulkIndividual = 1 then" + Environment.NewLine
                + "                        一括略称 else 個別略称 end" + Environment.NewLine
                + "                    else" + Environment.NewLine
                + "                        case when @tax = 2 then" + Environment.NewLine
                + "                            簡易略称 else '' end" + Environment.NewLine
                + "                    end" + Environment.NewLine
                + "            from #Work" + Environment.NewLine
                + "            inner join M消費税 on #Work.taxId = M消費税.ID" + Environment.NewLine
                + "            where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                and taxId is not null and 0 < taxid" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --" + Environment.NewLine
                + "            update #Work set" + Environment.NewLine
                + "                kamokuName = 名称" + Environment.NewLine
                + "                , kamokuShortName = 略称" + Environment.NewLine
                + "                , kamokuDispName = 科目表示用" + Environment.NewLine
                + "            from #Work" + Environment.NewLine
                + "            inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "            where recordType = 1" + Environment.NewLine
                + "                and (#Work.baseItemId = @itemId and #Work.itemId is not null)" + Environment.NewLine
                + "" + Environment.NewLine
                + "            ----" + Environment.NewLine
                + "            --update #Work set" + Environment.NewLine
                + "            --    aiteKamokuName = 名称" + Environment.NewLine
                + "            --    , aiteKamokuShortName = 略称" + Environment.NewLine
                + "            --    , aiteKamokuDispName = 科目表示用" + Environment.NewLine
                + "            --from #Work" + Environment.NewLine
                + "            --inner join M科目 on #Work.aiteKamokuId = M科目.科目ID" + Environment.NewLine
                + "            --where recordType = 1" + Environment.NewLine
                + "            --    and (#Work.baseKamokuId = @kamokuId and aiteKamokuId is not null)" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --" + Environment.NewLine
                + "            update #Work set" + Environment.NewLine
                + "                taxOutAmo = drAmo + crAmo" + Environment.NewLine
                + "            where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                and recordType = 1" + Environment.NewLine
                + "" + Environment.NewLine
                + "" + Environment.NewLine
                + "            /* 表示用日付 */" + Environment.NewLine
                + "            declare ddCursor CURSOR FOR" + Environment.NewLine
                + "                select slipDate" + Environment.NewLine
                + "                    , idCol" + Environment.NewLine
                + "                from #Work" + Environment.NewLine
                + "                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + Environment.NewLine
                + "                where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                    and recordType in (1)" + Environment.NewLine
                + "                order by baseItemId" + Environment.NewLine
                + "                    , slipDate" + Environment.NewLine
                + "                    , calcId" + Environment.NewLine
                + "                    , M事業区分.Sort" + Environment.NewLine
                + "                    , M事業区分.DspID" + Environment.NewLine
                + "                    , slipNo" + Environment.NewLine
                + "                    , idCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "            declare @dSlipDate as date" + Environment.NewLine
                + "            declare @dIdCol as int" + Environment.NewLine
                + "" + Environment.NewLine
                + "            declare @cur_slipDate as date" + Environment.NewLine
                + "            select @cur_slipDate = dateadd(day, -1, StartDate) from M集計期間 where ID = @calcIds" + Environment.NewLine
                + "" + Environment.NewLine
                + "            open ddCursor" + Environment.NewLine
                + "            FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "            while @@FETCH_STATUS = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                begin" + Environment.NewLine
                + "                    if (@cur_slipDate <> @dSlipDate)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @cur_slipDate = @dSlipDate" + Environment.NewLine
                + "" + Environment.NewLine
                + "                            update #Work set" + Environment.NewLine
                + "                                slipDateDspStyle = CAST(MONTH(@cur_slipDate) As nvarchar) + '.' + CAST(DAY(@cur_slipDate) as nvarchar)" + Environment.NewLine
                + "                            where idCol = @dIdCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "                end" + Environment.NewLine
                + "" + Environment.NewLine
                + "            close ddCursor" + Environment.NewLine
                + "            deallocate ddCursor" + Environment.NewLine
                + "" + Environment.NewLine
                + "            /* 残高の計算 */" + Environment.NewLine
                + "            declare wzCursor CURSOR FOR" + Environment.NewLine
                + "                select itemId" + Environment.NewLine
                + "                    , calcId" + Environment.NewLine
                + "                    , drcrType" + Environment.NewLine
                + "                    , taxAmo" + Environment.NewLine
                + "                    , balance" + Environment.NewLine
                + "                    , baseItemId" + Environment.NewLine
                + "                    , idCol" + Environment.NewLine
                + "                from #Work" + Environment.NewLine
                + "                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + Environment.NewLine
                + "                where #Work.baseItemId = @itemId" + Environment.NewLine
                + "                    and recordType in (0, 1)" + Environment.NewLine
                + "                order by baseItemId" + Environment.NewLine
                + "                    , slipDate" + Environment.NewLine
                + "                    , calcId" + Environment.NewLine
                + "                    , M事業区分.Sort" + Environment.NewLine
                + "                    , M事業区分.DspID" + Environment.NewLine
                + "                    , slipNo" + Environment.NewLine
                + "                    , idCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "            declare @wItemId as int" + Environment.NewLine
                + "--            declare @wKamokuId as nvarchar(13)" + Environment.NewLine
                + "            declare @wCalcId as int" + Environment.NewLine
                + "            declare @wDrCrType as bit" + Environment.NewLine
                + "            declare @wTaxAmo as money" + Environment.NewLine
                + "            declare @wBalance as money" + Environment.NewLine
                + "--            declare @wBaseKamokuId as nvarchar(13)" + Environment.NewLine
                + "            declare @wBaseItemId as int" + Environment.NewLine
                + "            declare @widCol as int" + Environment.NewLine
                + "" + Environment.NewLine
                + "--            declare @cur_kamokuId as nvarchar(13) = ''" + Environment.NewLine
                + "            declare @cur_itemId as int = 0" + Environment.NewLine
                + "            declare @zan as money = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "            open wzCursor" + Environment.NewLine
                + "            FETCH NEXT FROM wzCursor into @wItemId, @wCalcId, @wDrCrType, @wTaxAmo, @wBalance, @wBaseItemId, @widCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "            while @@FETCH_STATUS = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                begin" + Environment.NewLine
                + "                    if (@cur_itemId <> @wBaseItemId)" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @cur_itemId = @wBaseItemId" + Environment.NewLine
                + "                            set @zan = @wTaxAmo" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "                    else" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            set @zan += @wTaxAmo" + Environment.NewLine
                + "" + Environment.NewLine
                + "                            UPDATE #Work SET" + Environment.NewLine
                + "                            Balance = @zan" + Environment.NewLine
                + "                            WHERE [idcol] = @widCol" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    FETCH NEXT FROM wzCursor into @wItemId, @wCalcId, @wDrCrType, @wTaxAmo, @wBalance, @wBaseItemId, @widCol" + Environment.NewLine
                + "" + Environment.NewLine
                + "                end" + Environment.NewLine
                + "" + Environment.NewLine
                + "            close wzCursor" + Environment.NewLine
                + "            deallocate wzCursor" + Environment.NewLine
                + "" + Environment.NewLine
                + "            --月計と累計の計算" + Environment.NewLine
                + "            declare @id int" + Environment.NewLine
                + "            declare @edate date" + Environment.NewLine
                + "            declare @termType tinyint" + Environment.NewLine
                + "            declare @termName nvarchar(10)" + Environment.NewLine
                + "" + Environment.NewLine
                + "            DECLARE tCursor CURSOR FOR SELECT ID" + Environment.NewLine
                + "                                            , EndDate" + Environment.NewLine
                + "                                            , TermType" + Environment.NewLine
                + "                                            , TermName" + Environment.NewLine
                + "                                        FROM M集計期間" + Environment.NewLine
                + "                                        WHERE (@calcIds <= ID AND ID <= @calcIde)" + Environment.NewLine
                + "                                            AND TermType in (0, 5)" + Environment.NewLine
                + "                                        ORDER BY ID" + Environment.NewLine
                + "            OPEN tCursor" + Environment.NewLine
                + "" + Environment.NewLine
                + "            FETCH tCursor INTO @id, @edate, @termType, @termName" + Environment.NewLine
                + "            WHILE (@@fetch_status = 0)" + Environment.NewLine
                + "" + Environment.NewLine
                + "                begin" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    --月計" + Environment.NewLine
                + "                    if NOT EXISTS (select * from #Work where baseItemId = @itemId and calcId = @id) and @excludeNoDataMonth = 0" + Environment.NewLine
                + "" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                        " + Environment.NewLine
                + "                            if @termType = 0" + Environment.NewLine
                + "                            " + Environment.NewLine
                + "                                begin" + Environment.NewLine
                + "                                " + Environment.NewLine
                + "                                    INSERT INTO #Work" + Environment.NewLine
                + "                                    (" + Environment.NewLine
                + "                                        itemId" + Environment.NewLine
                + "                                        , recordType" + Environment.NewLine
                + "                                        , slipDate" + Environment.NewLine
                + "                                        , remark3" + Environment.NewLine
                + "                                        , taxAmo" + Environment.NewLine
                + "                                        , drAmo" + Environment.NewLine
                + "                                        , crAmo" + Environment.NewLine
                + "                                        , taxOutAmo" + Environment.NewLine
                + "                                        , total" + Environment.NewLine
                + "                                        , calcId" + Environment.NewLine
                + "                                        , baseItemId" + Environment.NewLine
                + "                                        , baseKamokuId" + Environment.NewLine
                + "                                        , checkFLG" + Environment.NewLine
                + "                                    )" + Environment.NewLine
                + "                                    SELECT @itemId" + Environment.NewLine
                + "                                        , 2" + Environment.NewLine
                + "                                        , @edate" + Environment.NewLine
                + "                                        , CASE WHEN @termType = 0 THEN CAST(MONTH(@edate) AS nvarchar) ELSE @termName END + '　月　計'" + Environment.NewLine
                + "                                        , 0" + Environment.NewLine
                + "                                        , 0" + Environment.NewLine 
                + "                                        , 0" + Environment.NewLine 
                + "                                        , 0" + Environment.NewLine 
                + "                                        , 0" + Environment.NewLine 
                + "                                        , @id" + Environment.NewLine
                + "                                        , @itemId" + Environment.NewLine
                + "                                        , @kamokuId" + Environment.NewLine
                + "                                        , 1" + Environment.NewLine 
                + "                                    " + Environment.NewLine
                + "                                    --累計" + Environment.NewLine
                + "                                    INSERT INTO #Work" + Environment.NewLine
                + "                                    (" + Environment.NewLine
                + "                                        itemId" + Environment.NewLine
                + "                                        , recordType" + Environment.NewLine
                + "                                        , slipDate" + Environment.NewLine
                + "                                        , remark3" + Environment.NewLine
                + "                                        , taxAmo" + Environment.NewLine
                + "                                        , drAmo" + Environment.NewLine
                + "                                        , crAmo" + Environment.NewLine
                + "                                        , taxOutAmo" + Environment.NewLine
                + "                                        , total" + Environment.NewLine
                + "                                        , calcId" + Environment.NewLine
                + "                                        , baseItemId" + Environment.NewLine
                + "                                        , baseKamokuId" + Environment.NewLine
                + "                                        , checkFLG" + Environment.NewLine
                + "                                    )" + Environment.NewLine
                + "                                    SELECT @itemId" + Environment.NewLine
                + "                                        , 3" + Environment.NewLine
                + "                                        , @edate" + Environment.NewLine
                + "                                        , '累　計'" + Environment.NewLine
                + "                                        , SUM(taxAmo)" + Environment.NewLine
                + "                                        , SUM(drAmo)" + Environment.NewLine
                + "                                        , SUM(crAmo)" + Environment.NewLine
                + "                                        , SUM(taxOutAmo)" + Environment.NewLine
                + "                                        , SUM(total)" + Environment.NewLine
                + "                                        , @id" + Environment.NewLine
                + "                                        , @itemId" + Environment.NewLine
                + "                                        , @kamokuId" + Environment.NewLine
                + "                                        , 1" + Environment.NewLine
                + "                                    FROM #Work" + Environment.NewLine
                + "                                    WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                                        and calcId <= @id" + Environment.NewLine
                + "                                        and recordType <= 1" + Environment.NewLine
                + "                                    GROUP BY #Work.baseItemId" + Environment.NewLine
                + "                                " + Environment.NewLine
                + "                                end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "                    else" + Environment.NewLine
                + "                        begin" + Environment.NewLine
                + "                            INSERT INTO #Work" + Environment.NewLine
                + "                            (" + Environment.NewLine
                + "                                itemId" + Environment.NewLine
                + "                                , recordType" + Environment.NewLine
                + "                                , slipDate" + Environment.NewLine
                + "                                , remark3" + Environment.NewLine
                + "                                , taxAmo" + Environment.NewLine
                + "                                , drAmo" + Environment.NewLine
                + "                                , crAmo" + Environment.NewLine
                + "                                , taxOutAmo" + Environment.NewLine
                + "                                , total" + Environment.NewLine
                + "                                , calcId" + Environment.NewLine
                + "                                , baseItemId" + Environment.NewLine
                + "                                , baseKamokuId" + Environment.NewLine
                + "                                , checkFLG" + Environment.NewLine
                + "                            )" + Environment.NewLine
                + "                            SELECT @itemId" + Environment.NewLine
                + "                                , 2" + Environment.NewLine
                + "                                , @edate" + Environment.NewLine
                + "                                , CASE WHEN @termType = 0 THEN CAST(MONTH(@edate) AS nvarchar) ELSE @termName END + '　月　計'" + Environment.NewLine
                + "                                , SUM(taxAmo)" + Environment.NewLine
                + "                                , SUM(drAmo)" + Environment.NewLine
                + "                                , SUM(crAmo)" + Environment.NewLine
                + "                                , SUM(taxOutAmo)" + Environment.NewLine
                + "                                , SUM(total)" + Environment.NewLine
                + "                                , @id" + Environment.NewLine
                + "                                , @itemId" + Environment.NewLine
                + "                                , @kamokuId" + Environment.NewLine
                + "                                , 1" + Environment.NewLine
                + "                            FROM #Work" + Environment.NewLine
                + "                            WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                                and calcId = @id" + Environment.NewLine
                + "                            GROUP BY #Work.baseItemId" + Environment.NewLine
                + "" + Environment.NewLine
                + "                            --累計" + Environment.NewLine
                + "                            INSERT INTO #Work" + Environment.NewLine
                + "                            (" + Environment.NewLine
                + "                                itemId" + Environment.NewLine
                + "                                , recordType" + Environment.NewLine
                + "                                , slipDate" + Environment.NewLine
                + "                                , remark3" + Environment.NewLine
                + "                                , taxAmo" + Environment.NewLine
                + "                                , drAmo" + Environment.NewLine
                + "                                , crAmo" + Environment.NewLine
                + "                                , taxOutAmo" + Environment.NewLine
                + "                                , total" + Environment.NewLine
                + "                                , calcId" + Environment.NewLine
                + "                                , baseItemId" + Environment.NewLine
                + "                                , baseKamokuId" + Environment.NewLine
                + "                                , checkFLG" + Environment.NewLine
                + "                            )" + Environment.NewLine
                + "                            SELECT @itemId" + Environment.NewLine
                + "                                , 3" + Environment.NewLine
                + "                                , @edate" + Environment.NewLine
                + "                                , '累　計'" + Environment.NewLine
                + "                                , SUM(taxAmo)" + Environment.NewLine
                + "                                , SUM(drAmo)" + Environment.NewLine
                + "                                , SUM(crAmo)" + Environment.NewLine
                + "                                , SUM(taxOutAmo)" + Environment.NewLine
                + "                                , SUM(total)" + Environment.NewLine
                + "                                , @id" + Environment.NewLine
                + "                                , @itemId" + Environment.NewLine
                + "                                , @kamokuId" + Environment.NewLine
                + "                                , 1" + Environment.NewLine
                + "                            FROM #Work" + Environment.NewLine
                + "                            WHERE #Work.baseItemId = @itemId" + Environment.NewLine
                + "                                and calcId <= @id" + Environment.NewLine
                + "                                and recordType <= 1" + Environment.NewLine
                + "                            GROUP BY #Work.baseItemId" + Environment.NewLine
                + "                        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "                    FETCH tCursor INTO @id, @edate, @termType, @termName" + Environment.NewLine
                + "" + Environment.NewLine
                + "                End" + Environment.NewLine
                + "" + Environment.NewLine
                + "            CLOSE tCursor" + Environment.NewLine
                + "            DEALLOCATE tCursor" + Environment.NewLine
                + "" + Environment.NewLine
                + "            FETCH Data INTO @itemId, @kamokuId" + Environment.NewLine
                + "" + Environment.NewLine
                + "        End" + Environment.NewLine
                + "" + Environment.NewLine
                + "    CLOSE Data" + Environment.NewLine
                + "    DEALLOCATE Data" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --期間内に取引のある科目のみ、期間内に取引/残高のある科目のみ" + Environment.NewLine
                + "    if @printKamoku = 1 or @printKamoku = 2" + Environment.NewLine
                + "        delete from #Work" + Environment.NewLine
                + "        where baseItemId in" + Environment.NewLine
                + "        (" + Environment.NewLine
                + "            select baseItemId" + Environment.NewLine
                + "            from #Work" + Environment.NewLine
                + "            where baseItemId not in (select baseItemId from #Work where recordType = 1)" + Environment.NewLine
                + "            group by baseItemId" + Environment.NewLine
                + "        )" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    update #Work set" + Environment.NewLine
                + "        inpId = 入力ID" + Environment.NewLine
                + "    from #Work" + Environment.NewLine
                + "    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine
                + "" + Environment.NewLine
                + "    --" + Environment.NewLine
                + "    if (@IsDebug = 1)" + Environment.NewLine
                + "" + Environment.NewLine
                + "        begin" + Environment.NewLine
                + "" + Environment.NewLine
                + "            delete from WorkTaxMotoCho" + Environment.NewLine
                + "" + Environment.NewLine
                + "            insert into WorkTaxMotoCho" + Environment.NewLine
                + "            (" + Environment.NewLine
                + "                [subSegId]" + Environment.NewLine
                + "                ,[itemId]" + Environment.NewLine
                + "                ,[kamokuId]" + Environment.NewLine
                + "                ,[inpId]" + Environment.NewLine
                + "                ,[kamokuName]" + Environment.NewLine
                + "                ,[kamokuShortName]" + Environment.NewLine
                + "                ,[kamokuDispName]" + Environment.NewLine
                + "                ,[recordType]" + Environment.NewLine
                + "                ,[drcrType]" + Environment.NewLine
                + "                ,[slipDate]" + Environment.NewLine
                + "                ,[slipDateDspStyle]" + Environment.NewLine
                + "                ,[remark1]" + Environment.NewLine
                + "                ,[remark2]" + Environment.NewLine
                + "                ,[remark3]" + Environment.NewLine
                + "                ,[taxId]" + Environment.NewLine
                + "                ,[taxName]" + Environment.NewLine
                + "                ,[taxShortName]" + Environment.NewLine
                + "                ,[taxAmo]" + Environment.NewLine
                + "                ,[drAmo]" + Environment.NewLine
                + "                ,[crAmo]" + Environment.NewLine
                + "                ,[taxOutAmo]" + Environment.NewLine
                + "                ,[total]" + Environment.NewLine
                + "                ,[balance]" + Environment.NewLine
                + "                ,[id]" + Environment.NewLine
                + "                ,[calcId]" + Environment.NewLine
                + "                ,[termName]" + Environment.NewLine
                + "                ,[slipNo]" + Environment.NewLine
                + "                ,[taxRowNo]" + Environment.NewLine
                + "                ,[aiteItemId]" + Environment.NewLine
                + "                ,[aiteInpId]" + Environment.NewLine
                + "                ,[aiteKamokuId]" + Environment.NewLine
                + "                ,[aiteKamokuName]" + Environment.NewLine
                + "                ,[aiteKamokuShortName]" + Environment.NewLine
                + "                ,[aiteKamokuDispName]" + Environment.NewLine
                + "                ,[baseItemId]" + Environment.NewLine
                + "                ,[baseKamokuId]" + Environment.NewLine
                + "                ,[checkFLG]" + Environment.NewLine
                + "                ,payeeId" + Environment.NewLine
                + "                ,payeeCd" + Environment.NewLine
                + "                ,payeeName" + Environment.NewLine
                + "                ,payeeNameShort" + Environment.NewLine
                + "                ,InvoiceSegType" + Environment.NewLine
                + "                ,InvoiceSegName" + Environment.NewLine
                + "                ,InvoiceSegNameShort" + Environment.NewLine
                + "                ,Symbol" + Environment.NewLine
                + "                ,[idcol]" + Environment.NewLine
                + "            )" + Environment.NewLine
                + "            select [subSegId]" + Environment.NewLine
                + "                , #Work.[itemId]" + Environment.NewLine
                + "                , [kamokuId]" + Environment.NewLine
                + "                , [inpId]" + Environment.NewLine
                + "                , [kamokuName]" + Environment.NewLine
                + "                , [kamokuShortName]" + Environment.NewLine
                + "                , [kamokuDispName]" + Environment.NewLine
                + "                , [recordType]" + Environment.NewLine
                + "                , [drcrType]" + Environment.NewLine
                + "                , [slipDate]" + Environment.NewLine
                + "                , [slipDateDspStyle]" + Environment.NewLine
                + "                , [remark1]" + Environment.NewLine
                + "                , [remark2]" + Environment.NewLine
                + "                , [remark3]" + Environment.NewLine
                + "                , #Work.[taxId]" + Environment.NewLine
                + "                , [taxName]" + Environment.NewLine
                + "                , [taxShortName]" + Environment.NewLine
                + "                , [taxAmo]" + Environment.NewLine
                + "                , [drAmo]" + Environment.NewLine
                + "                , [crAmo]" + Environment.NewLine
                + "                , [taxOutAmo]" + Environment.NewLine
                + "                , [total]" + Environment.NewLine
                + "                , [balance]" + Environment.NewLine
                + "                , #Work.[id]" + Environment.NewLine
                + "                , [calcId]" + Environment.NewLine
                + "                , [termName]" + Environment.NewLine
                + "                , [slipNo]" + Environment.NewLine
                + "                , [taxRowNo]" + Environment.NewLine
                + "                , [aiteItemId]" + Environment.NewLine
                + "                , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + Environment.NewLine
                + "                , [aiteKamokuId]" + Environment.NewLine
                + "                , [aiteKamokuName]" + Environment.NewLine
                + "                , [aiteKamokuShortName]" + Environment.NewLine
                + "                , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]" + Environment.NewLine
                + "                , [baseItemId]" + Environment.NewLine
                + "                , [baseKamokuId]" + Environment.NewLine
                + "                , [checkFLG]" + Environment.NewLine
                + "                , payeeId" + Environment.NewLine
                + "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine
                + "                    THEN null" + Environment.NewLine
                + "                    ELSE t.CD" + Environment.NewLine
                + "                    END as payeeCd" + Environment.NewLine
                + "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine
                + "                    THEN #Work.payeeName" + Environment.NewLine
                + "                    ELSE t.Name" + Environment.NewLine
                + "                    END as payeeName" + Environment.NewLine
                + "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine
                + "                    THEN #Work.payeeName" + Environment.NewLine
                + "                    ELSE t.NameShort" + Environment.NewLine
                + "                    END as payeeNameShort" + Environment.NewLine
                + "" + Environment.NewLine
                + "                , #Work.InvoiceSegType" + Environment.NewLine
                + "                , i.InvoiceSegName" + Environment.NewLine
                + "                , i.InvoiceSegNameShort" + Environment.NewLine
                + "                , i.Symbol" + Environment.NewLine
                + "" + Environment.NewLine
                + "                , [idcol]" + Environment.NewLine
                + "            from #Work" + Environment.NewLine
                + "            left join M科目 as m on #Work.[aiteItemId] = m.ItemID" + Environment.NewLine  
                + "            left join M取引先 as t on #Work.payeeId = t.ID" + Environment.NewLine 
                + "            left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + Environment.NewLine 
                + "" + Environment.NewLine
                + "        end" + Environment.NewLine
                + "" + Environment.NewLine
                + "    select [subSegId] as 事業区分ID" + Environment.NewLine
                + "        , PrintDspName AS subSegName" + Environment.NewLine
                + "        , j.DspID AS subSegCd" + Environment.NewLine
                + "        , j.Sort AS subSegSort" + Environment.NewLine
                + "        , #Work.[itemId]" + Environment.NewLine
                + "        , [kamokuId]" + Environment.NewLine
                + "        , [inpId]" + Environment.NewLine
                + "        , [kamokuName]" + Environment.NewLine
                + "        , [kamokuShortName]" + Environment.NewLine
                + "        , [kamokuDispName]" + Environment.NewLine
                + "        , [recordType]" + Environment.NewLine
                + "        , [drcrType]" + Environment.NewLine
                + "        , [slipDate]" + Environment.NewLine
                + "        , [slipDateDspStyle]" + Environment.NewLine
                + "        , [remark1]" + Environment.NewLine
                + "        , [remark2]" + Environment.NewLine
                + "        , [remark3]" + Environment.NewLine
                + "        , #Work.[taxId]" + Environment.NewLine
                + "        , [taxName]" + Environment.NewLine
                + "        , [taxShortName]" + Environment.NewLine
                + "        , [taxAmo]" + Environment.NewLine
                + "        , [drAmo]" + Environment.NewLine
                + "        , [crAmo]" + Environment.NewLine
                + "        , [taxOutAmo]" + Environment.NewLine
                + "        , [total]" + Environment.NewLine
                + "        , [balance]" + Environment.NewLine
                + "        , #Work.[id]" + Environment.NewLine
                + "        , [calcId]" + Environment.NewLine
                + "        , [termName]" + Environment.NewLine
                + "        , [slipNo]" + Environment.NewLine
                + "        , [taxRowNo]" + Environment.NewLine
                + "        , [aiteItemId]" + Environment.NewLine
                + "        , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + Environment.NewLine
                + "        , [aiteKamokuId]" + Environment.NewLine
                + "        , [aiteKamokuName]" + Environment.NewLine
                + "        , [aiteKamokuShortName]" + Environment.NewLine
                + "        , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]" + Environment.NewLine
                + "        , [baseItemId]" + Environment.NewLine
                + "        , [baseKamokuId]" + Environment.NewLine
                + "        , [checkFLG]" + Environment.NewLine
                + "        , payeeId" + Environment.NewLine
                + "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine
                + "            THEN null" + Environment.NewLine
                + "            ELSE t.CD" + Environment.NewLine
                + "            END as payeeCd" + Environment.NewLine
                + "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine
                + "            THEN #Work.payeeName" + Environment.NewLine
                + "            ELSE t.Name" + Environment.NewLine
                + "            END as payeeName" + Environment.NewLine
                + "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine
                + "            THEN #Work.payeeName" + Environment.NewLine
                + "            ELSE t.NameShort" + Environment.NewLine
                + "            END as payeeNameShort" + Environment.NewLine
                + "        , #Work.InvoiceSegType" + Environment.NewLine
                + "        , i.InvoiceSegName" + Environment.NewLine
                + "        , i.InvoiceSegNameShort" + Environment.NewLine
                + "        , i.Symbol" + Environment.NewLine
                + "        , [idcol]" + Environment.NewLine
                + "    from #Work" + Environment.NewLine
                + "    left join M科目 as m on #Work.[aiteItemId] = m.ItemID" + Environment.NewLine
                + "    left join M事業区分 j on #Work.[subSegId] = j.ID" + Environment.NewLine
                + "    left join M取引先 as t on #Work.payeeId = t.ID" + Environment.NewLine
                + "    left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + Environment.NewLine 
                + "" + Environment.NewLine
                + "--select [subSegId] as 事業区分ID" + Environment.NewLine
                + "--    , [subSegName]" + Environment.NewLine
                + "--    , [subSegCd]" + Environment.NewLine
                + "--    , [subSegSort]" + Environment.NewLine
                + "--    , [itemId]" + Environment.NewLine
                + "--    , [kamokuId]" + Environment.NewLine
                + "--	, [inpId]" + Environment.NewLine
                + "--    , [kamokuName]" + Environment.NewLine
                + "--    , [kamokuShortName]" + Environment.NewLine
                + "--    , [kamokuDispName]" + Environment.NewLine
                + "--    , [recordType]" + Environment.NewLine
                + "--    , [drcrType]" + Environment.NewLine
                + "--    , [slipDate]" + Environment.NewLine
                + "--    , [slipDateDspStyle]" + Environment.NewLine
                + "--    , [remark1]" + Environment.NewLine
                + "--    , [remark2]" + Environment.NewLine
                + "--    , [remark3]" + Environment.NewLine
                + "--    , [taxId]" + Environment.NewLine
                + "--    , [taxName]" + Environment.NewLine
                + "--    , [taxShortName]" + Environment.NewLine
                + "--    , [taxAmo]" + Environment.NewLine
                + "--    , [drAmo]" + Environment.NewLine
                + "--    , [crAmo]" + Environment.NewLine
                + "--    , [taxOutAmo]" + Environment.NewLine
                + "--    , [total]" + Environment.NewLine
                + "--    , [balance]" + Environment.NewLine
                + "--    , [id]" + Environment.NewLine
                + "--    , [calcId]" + Environment.NewLine
                + "--    , [termName]" + Environment.NewLine
                + "--    , [slipNo]" + Environment.NewLine
                + "--    , [taxRowNo]" + Environment.NewLine
                + "--    , [aiteItemId]" + Environment.NewLine
                + "--    , [aiteKamokuId]" + Environment.NewLine
                + "--    , [aiteInpId]" + Environment.NewLine
                + "--    , [aiteKamokuName]" + Environment.NewLine
                + "--    , [aiteKamokuShortName]" + Environment.NewLine
                + "--    , [aiteKamokuDispName]" + Environment.NewLine
                + "--    , [baseItemId]" + Environment.NewLine
                + "--    , [baseKamokuId]" + Environment.NewLine
                + "--    , [checkFLG]" + Environment.NewLine
                + "--    , payeeId" + Environment.NewLine
                + "--    , payeeCd" + Environment.NewLine
                + "--    , payeeName" + Environment.NewLine
                + "--    , payeeNameShort" + Environment.NewLine
                + "--	, InvoiceSegType" + Environment.NewLine
                + "--	, InvoiceSegName" + Environment.NewLine
                + "--	, InvoiceSegNameShort" + Environment.NewLine
                + "--	, Symbol" + Environment.NewLine
                + "--    , [idcol]" + Environment.NewLine
                + "--from WorkTaxMotoCho" + Environment.NewLine
                ;

            // Hands the assembled definition to executeUpdateQuery with the caller's connection
            // and transaction; the procedure does no work until it is later called with its
            // parameters. In that later run, a period with no entries gets a zero monthly row plus
            // a cumulative row only when @excludeNoDataMonth is 0 and TermType is 0. Only the
            // first entry of each date gets slipDateDspStyle as month.day, such as "4.2" for 2
            // April, because the date cursor starts one day before the period's StartDate.
            ManipulationOfDB.executeUpdateQuery(alterSQL, con, txn);
        }
    }
}
