/*
 * Redefines the database procedure usp_SlipSearch by sending one long T-SQL batch through
 * ManipulationOfDB.executeUpdateQuery, passing along the caller's connection and transaction. The
 * procedure turns each filter that is set into a WHERE fragment and chains the fragments with
 * dbo.Conjunction. It joins the journal body table only when a line-level filter needs it. Dynamic
 * SQL gathers the matching slip ids into the temp table #usp_SlipSearch, adding each line's Seq
 * when @Mode is neither 1 nor 2. A second, static query then shapes the output according to @Mode.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
#pragma warning disable CS1591, CS1573

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// 保守
    /// </summary>
    internal static partial class UpdateEnvironment
    {

        /// <summary>
        /// 保守9の時点に２ファイル用SP変更
        /// </summary>
        /// <param name="con"></param>
        /// <param name="txn"></param>
        /// <remarks>PROC TEXT</remarks>
        private static void alter_11_0_3_usp_SlipSearch(SqlConnection con, SqlTransaction txn)
        {
            // Builds the whole procedure text as one C# string and hands it, with con and txn, to
            // ManipulationOfDB.executeUpdateQuery in a single call. The statement verb comes from
            // generateDDLPrefix("usp_SlipSearch"), whose result sits directly in front of "
            // Procedure [dbo].[usp_SlipSearch]". Every SQL line ends in "\r\n", and this matters
            // for more than layout. A T-SQL "--" comment runs to the end of its line, so dropping
            // the "\r\n" after any comment line would quietly turn the following SQL into comment
            // text as well.
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("usp_SlipSearch") + " Procedure [dbo].[usp_SlipSearch]\r\n" +
                "(\r\n" +
                "    @Year smallint,\r\n" +
                "    @KS nvarchar(1), --'K' or 'S'①\r\n" +
                "    @Mode tinyint, --1 伝票単位 2 明細単位 3 対象明細行のみ ②\r\n" +
                "    @SegID int, --③\r\n" +
                "    @SlipNoS int, --④\r\n" +
                "    @SlipNoE int, --⑤\r\n" +
                "    @SlipDateS date, --⑥\r\n" +
                "    @SlipDateE date, --⑦\r\n" +
                "    --@MiddleS bit, --⑧\r\n" +
                "    --@MiddleE bit, --⑨\r\n" +
                "    @Kessan1S bit, --⑩\r\n" +
                "    @Kessan1E bit, --⑪\r\n" +
                "    --@Kessan2S bit, --⑫\r\n" +
                "    --@Kessan2E bit, --⑬\r\n" +
                "    --@KamokuID nvarchar(13), --⑭\r\n" +
                "    @ItemID int,\r\n" +
                "    @HojyoID int, --⑮\r\n" +
                "    @ZeiID int, --⑯\r\n" +
                "    @Tekiyo nvarchar(100), --⑰\r\n" +
                "    @IsProvisional bit, --⑱\r\n" +
                "    @SearchNoS int, --⑲\r\n" +
                "    @SearchNoE int, --20\r\n" +
                "    @InvoiceSegType int, --21\r\n" +
                "    @PayeeID int, --22\r\n" +
                "    @PayeeName nvarchar(50), --23\r\n" +
                "    @SavecheckSW smallint --保存要件 \r\n" + //農協雑務対応
                ") AS\r\n" +
                    "    declare @WhereSeg as nvarchar(max) = ''\r\n" +
                    "    declare @WhereSlipNoS as nvarchar(max) = ''\r\n" +
                    "    declare @WhereSlipNoE as nvarchar(max) = ''\r\n" +
                    "    declare @WhereSlipDate as nvarchar(max) = ''\r\n" +
                    "    declare @WhereKamoku as nvarchar(max) = ''\r\n" +
                    "    declare @WhereHojyo as nvarchar(max) = ''\r\n" +
                    "    declare @WhereZei as nvarchar(max) = ''\r\n" +
                    "    declare @WhereTekiyo as nvarchar(max) = ''\r\n" +
                    "    declare @WhereProvisional as nvarchar(max) = ''\r\n" +
                    "    declare @WhereSearchNoS as nvarchar(max) = ''\r\n" +
                    "    declare @WhereSearchNoE as nvarchar(max) = ''\r\n" +
                    "    declare @WhereInvoiceSegType as nvarchar(max) = ''\r\n" +
                    "    declare @WherePayeeID as nvarchar(max) = ''\r\n" +
                    "    declare @WherePayeeName as nvarchar(max) = ''\r\n" +
                    "    declare @WhereSavecheckSW as nvarchar(max) = ''\r\n" + //農協雑務対応
                    "\r\n" +
                    "    --区分\r\n" +
                    "    if 0 < @SegID\r\n" +
                    "        SET @WhereSeg = ' J仕訳Head.事業区分ID = ' + CAST(@SegID as nvarchar)\r\n" +
                    "\t\r\n" +
                    "    --伝票番号\r\n" +
                    "    if 0 < @SlipNoS\r\n" +
                    "        SET @WhereSlipNoS = ' J仕訳Head.伝票番号 >= ' + CAST(@SlipNoS as nvarchar)\r\n" +
                    "\t\t\r\n" +
                    "    if 0 < @SlipNoE\r\n" +
                    "        SET @WhereSlipNoE = ' J仕訳Head.伝票番号 <= ' + CAST(@SlipNoE as nvarchar)\r\n" +
                    "\r\n" +
                    "    --伝票日付\r\n" +
                    "    --SET @WhereSlipDate = ' ((J仕訳Head.伝票日付 Between '\r\n" +
                    "    --SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@SlipDateS as nvarchar) + ''''\r\n" +
                    "    --SET @WhereSlipDate = @WhereSlipDate + ' AND '\r\n" +
                    "    --SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@SlipDateE as nvarchar) + ''''\r\n" +
                    "    --SET @WhereSlipDate = @WhereSlipDate + ')'\r\n" +
                    "    --SET @WhereSlipDate = @WhereSlipDate + ' AND J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 0 AND [Year] = ' + CAST(@Year as nvarchar) + '))'\r\n" +
                    "\r\n" +
                    "    if (@SlipDateS IS NULL AND @SlipDateE IS NULL)\r\n" +
                    "        --指定無しの場合、その年度内の伝票を表示する\r\n" +
                    "        SET @WhereSlipDate = ' J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = ' + CAST(@Year as nvarchar) + ')'\r\n" +
                    "    else\r\n" +
                    "        begin\r\n" +
                    "            SET @WhereSlipDate = ' ((J仕訳Head.伝票日付 Between '\r\n" +
                    "            SET @WhereSlipDate = @WhereSlipDate + ISNULL('''' + CAST(@SlipDateS as nvarchar) + '''', 'J仕訳Head.伝票日付')\r\n" +
                    "            SET @WhereSlipDate = @WhereSlipDate + ' AND '\r\n" +
                    "            SET @WhereSlipDate = @WhereSlipDate + ISNULL('''' + CAST(@SlipDateE as nvarchar) + '''', 'J仕訳Head.伝票日付')\r\n" +
                    "            SET @WhereSlipDate = @WhereSlipDate + ')'\r\n" +
                    "            SET @WhereSlipDate = @WhereSlipDate + ' AND J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 0 AND [Year] = ' + CAST(@Year as nvarchar) + '))'\r\n" +
                    "        end\r\n" +
                    "\r\n" +
                    "    --決算\r\n" +
                    "    if (@Kessan1S = 1 AND @Kessan1E = 1)\r\n" +
                    "        --決算整理仕訳のみの検索\r\n" +
                    "        SET @WhereSlipDate = ' J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 5 AND [Year] = ' + CAST(@Year as nvarchar) + ')'\r\n" +
                    "    else\r\n" +
                    "        if (@Kessan1E = 1)\r\n" +
                    "            --toが決算仕訳\r\n" +
                    "            SET @WhereSlipDate = @WhereSlipDate + \r\n" +
                    "            ' OR J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 5 AND [Year] = ' + CAST(@Year as nvarchar) +\r\n" +
                    "            ' AND ' +\r\n" +
                    "            '(' +\r\n" +
                    "            ISNULL('''' + CAST(@SlipDateS as nvarchar) + '''', 'StartDate') +\r\n" +
                    "            ' <= StartDate ' +\r\n" +
                    "            ' AND ' +\r\n" +
                    "            ' EndDate <= ' +\r\n" +
                    "            ISNULL('''' + CAST(@SlipDateE as nvarchar) + '''', 'EndDate') +\r\n" +
                    "            ')' +\r\n" +
                    "            ')'\r\n" +
                    "\r\n" +
                    "    ----科目ID\r\n" +
                    "    --if @KamokuID <> ''\r\n" +
                    "    --    SET @WhereKamoku = ' (Q仕訳Body.借科目ID = ' + '''' + CAST(@KamokuID as nvarchar) + '''' + ' OR Q仕訳Body.貸科目ID = ' + '''' + CAST(@KamokuID as nvarchar) + '''' + ')'\r\n" +
                    "\r\n" +
                    "    --科目ID\r\n" +
                    "    if 0 < @ItemID\r\n" +
                    "        SET @WhereKamoku = ' (Q仕訳Body.DrItemID = ' + CAST(@ItemID as nvarchar) + ' OR Q仕訳Body.CrItemID = ' + CAST(@ItemID as nvarchar) + ')'\r\n" +
                    "\r\n" +
                    "    --補助ID\r\n" +
                    "    if 0 < @HojyoID\r\n" +
                    "        SET @WhereHojyo = ' (Q仕訳Body.DrHojyoID = ' + CAST(@HojyoID as nvarchar) + ' OR Q仕訳Body.CrHojyoID = ' + CAST(@HojyoID as nvarchar) + ')'\r\n" +
                    "\r\n" +
                    "    --消費税ID\r\n" +
                    "    if 0 < @ZeiID\r\n" +
                    "        SET @WhereZei = ' (Q仕訳Body.借消費税ID = ' + CAST(@ZeiID as nvarchar) + ' OR Q仕訳Body.貸消費税ID = ' + CAST(@ZeiID as nvarchar) + ')'\r\n" +
                    "\r\n" +
                    "    --請求書区分\r\n" +
                    "    if 0 < @InvoiceSegType\r\n" +
                    "        SET @WhereInvoiceSegType = ' (Q仕訳Body.DrInvoiceSegType = ' + CAST(@InvoiceSegType as nvarchar) + ' OR Q仕訳Body.CrInvoiceSegType = ' + CAST(@InvoiceSegType as nvarchar) + ')'\r\n" +
                    "\r\n" +
                    "    --摘要\r\n" +
                    "    if @Tekiyo <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @WhereTekiyo = ' ((Q仕訳Body.摘要1 LIKE ' + '''' + '%' + REPLACE(@Tekiyo, '''', '''''') + '%' + '''' + ')'\r\n" +
                    "            SET @WhereTekiyo = @WhereTekiyo + ' OR (Q仕訳Body.摘要2 LIKE ' + '''' + '%' + REPLACE(@Tekiyo, '''', '''''') + '%' + '''' + '))'\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --仮登録\r\n" +
                    "    if @IsProvisional = 1\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @WhereProvisional = ' (J仕訳Head.仮登録 = 1 OR J仕訳Head.仮登録 = 2)'\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --支払先\t\r\n" +
                    "    if 0 < @PayeeID\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @WherePayeeID = ' (Q仕訳Body.借取引先ID = ' + CAST(@PayeeID as nvarchar) + ' OR Q仕訳Body.貸取引先ID = ' + CAST(@PayeeID as nvarchar) + ')'\r\n" +
                    "        END\r\n" +
                    "    \r\n" +
                    "    if @PayeeName <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @WherePayeeName = ' (Q仕訳Body.借取引先名 LIKE ' + '''' + '%' + REPLACE(@PayeeName, '''', '''''') + '%' + '''' + ' OR Q仕訳Body.貸取引先名 LIKE ' + '''' + '%' + REPLACE(@PayeeName, '''', '''''') + '%' + '''' + ')'\r\n" +
                    "        END\r\n" +
                    "    \r\n" + 
                    "    --保存要件 \r\n" + //農協雑務対応
                    "    if -1 < @SavecheckSW\r\n" +
                    "        SET @WhereSavecheckSW = ' ISNULL(JournalFileDetail.SavecheckSW,0) = ' + CAST(@SavecheckSW as nvarchar) \r\n" +
                    "    \r\n" +
                    "    declare @SQL as nvarchar(max) = ''\r\n" +
                    "    declare @Where as nvarchar(max) = ''\r\n" +
                    "    declare @NeedBodyJoin as bit = 0\r\n" +
                    "    declare @NeedFileJoin as bit = 0 --保存要件\r\n" +
                    "\r\n" +
                    "    --事業区分\r\n" +
                    "    if @WhereSeg <> ''\r\n" +
                    "        --SET @Where = ' WHERE ' + @WhereSeg\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereSeg\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --伝票番号\r\n" +
                    "    if @WhereSlipNoS <> '' and @WhereSlipNoE <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + '(' + @WhereSlipNoS + ' AND ' + @WhereSlipNoE + ')'\r\n" +
                    "        END\r\n" +
                    "    else\r\n" +
                    "        BEGIN\r\n" +
                    "            if @WhereSlipNoS <> '' or @WhereSlipNoE <> ''\r\n" +
                    "                BEGIN\r\n" +
                    "                    SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "                    SET @Where = @Where + @WhereSlipNoS + @WhereSlipNoE\r\n" +
                    "                END\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --伝票日付\r\n" +
                    "    if @WhereSlipDate <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + '(' + @WhereSlipDate + ')'\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --科目\r\n" +
                    "    if @WhereKamoku <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereKamoku\r\n" +
                    "\r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --補助\r\n" +
                    "    if @WhereHojyo <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereHojyo\r\n" +
                    "\r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --税\r\n" +
                    "    if @WhereZei <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereZei\r\n" +
                    "\r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\t\r\n" +
                    "\r\n" +
                    "    --請求書区分\r\n" +
                    "    if @WhereInvoiceSegType <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereInvoiceSegType\r\n" +
                    "\r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --摘要\r\n" +
                    "    if @WhereTekiyo <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereTekiyo\r\n" +
                    "\r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --仮登録\r\n" +
                    "    if @WhereProvisional <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereProvisional\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --支払先\r\n" +
                    "    if @WherePayeeID<> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WherePayeeID\r\n" +
                    "\r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    if @WherePayeeName<> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WherePayeeName\r\n" +
                    "    \r\n" +
                    "            SET @NeedBodyJoin = 1\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    --保存要件 \r\n" +
                    "    if @WhereSavecheckSW <> '' \r\n" +
                    "        BEGIN \r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where) \r\n" +
                    "            SET @Where = @Where + @WhereSavecheckSW\r\n" +
                    "\r\n" +
                    "            SET @NeedFileJoin = 1\r\n" +
                    "        END \r\n" +
                    "\r\n" +
                    "    --検索番号\r\n" +
                    "    if 0 < @SearchNoS\r\n" +
                    "        SET @WhereSearchNoS = ' J仕訳Head.SearchNo >= ' + CAST(@SearchNoS as nvarchar)\r\n" +
                    "\t\t\r\n" +
                    "    if 0 < @SearchNoE\r\n" +
                    "        SET @WhereSearchNoE = ' J仕訳Head.SearchNo <= ' + CAST(@SearchNoE as nvarchar)\r\n" +
                    "\r\n" +
                    "    if @WhereSearchNoS <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereSearchNoS\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "    if @WhereSearchNoE <> ''\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                    "            SET @Where = @Where + @WhereSearchNoE\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "\t----\r\n" +
                    "\t--INSERT INTO SqlErrLog (SqlString) VALUES (@Where)\r\n" +
                    "\r\n" +
                    "    CREATE TABLE [dbo].[#usp_SlipSearch]\r\n" +
                    "    (\r\n" +
                    "        [id] [int],\r\n" +
                    "        [SegID] [int],\r\n" +
                    "        [Seq] [int] NULL,\r\n" +
                    "    )\r\n" +
                    "\r\n" +
                    "    IF @Mode = 1 OR @Mode = 2\r\n" +
                    "\r\n" +
                    "        BEGIN\r\n" +
                    "\r\n" +
                    "            SET @SQL = 'INSERT INTO #usp_SlipSearch (id)'\r\n" +
                    "            SET @SQL = @SQL + ' SELECT J仕訳Head.id'\r\n" +
                    "            SET @SQL = @SQL + ' FROM J仕訳Head'\r\n" +
                    "\r\n" +
                    "            if @NeedBodyJoin = 1\r\n" +
                    "\r\n" +
                    "                begin\r\n" +
                    "                    if @KS = 'K'\r\n" +
                    "                        set @SQL = @SQL + ' INNER JOIN J仕訳BodyK AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'\r\n" +
                    "                    else\r\n" +
                    "                        set @SQL = @SQL + ' INNER JOIN J仕訳BodyS AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'\r\n" +
                    "                end\r\n" +
                    "\r\n" +
                    "            if @NeedFileJoin = 1\r\n" +
                    "                SET @SQL = @SQL + ' LEFT JOIN JournalFileDetail ON J仕訳Head.id = JournalFileDetail.id' \r\n" +
                    "\r\n" +
                    "            SET @SQL = @SQL + @Where\r\n" +
                    "            SET @SQL = @SQL + ' GROUP BY J仕訳Head.id'\r\n" +
                    "        END\r\n" +
                    "    Else\r\n" +
                    "        BEGIN\r\n" +
                    "            SET @SQL = 'INSERT INTO #usp_SlipSearch (id, Seq)'\r\n" +
                    "            SET @SQL = @SQL + ' SELECT J仕訳Head.id,'\r\n" +
                    "            SET @SQL = @SQL + ' Seq'\r\n" +
                    "\r\n" +
                    "            begin\r\n" +
                    "                if @KS = 'K'\r\n" +
                    "                    set @SQL = @SQL + ' FROM J仕訳Head RIGHT JOIN J仕訳BodyK AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'\r\n" +
                    "                else\r\n" +
                    "                    set @SQL = @SQL + ' FROM J仕訳Head RIGHT JOIN J仕訳BodyS AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'\r\n" +
                    "            end\r\n" +
                    "\r\n" +
                    "            if @NeedFileJoin = 1\r\n" +
                    "                SET @SQL = @SQL + ' LEFT JOIN JournalFileDetail ON J仕訳Head.id = JournalFileDetail.id' \r\n" +
                    "\r\n" +
                    "            SET @SQL = @SQL + @Where\r\n" +
                    "        END\r\n" +
                    "\r\n" +
                    "--INSERT INTO SqlErrLog (SqlString) VALUES (@Where)\r\n" +
                    "--INSERT INTO SqlErrLog (SqlString) VALUES (@SQL)\r\n" +
                    "\r\n" +
                    "    EXEC (@SQL)\r\n" +
                    "\r\n" +
                    "----\r\n" +
                    "--delete from WorkSqlip\r\n" +
                    "\r\n" +
                    "--INSERT INTO WorkSlip\r\n" +
                    "--(\r\n" +
                    "--       [id]\r\n" +
                    "--       ,[事業区分ID]\r\n" +
                    "--       ,[事業区分名]\r\n" +
                    "--       ,[伝票番号]\r\n" +
                    "--       ,[伝票日付]\r\n" +
                    "--       ,[SlipDateDspStyle]\r\n" +
                    "--       ,[集計ID]\r\n" +
                    "--       ,[TermName]\r\n" +
                    "--       ,[Seq]\r\n" +
                    "--       ,[DrItemID]\r\n" +
                    "--       ,[借入力ID]\r\n" +
                    "--       ,[借科目名]\r\n" +
                    "--       ,[借金額]\r\n" +
                    "--       ,[CrItemID]\r\n" +
                    "--       ,[貸入力ID]\r\n" +
                    "--       ,[貸科目名]\r\n" +
                    "--       ,[貸金額]\r\n" +
                    "--       ,[摘要1]\r\n" +
                    "--       ,[摘要2]\r\n" +
                    "--       ,[DrHojyoID]\r\n" +
                    "--       ,[DrHojyoCD]\r\n" +
                    "--       ,[借補助略称]\r\n" +
                    "--       ,[CrHojyoID]\r\n" +
                    "--       ,[CrHojyoCD]\r\n" +
                    "--       ,[貸補助略称]\r\n" +
                    "--       ,[借消費税ID]\r\n" +
                    "--       ,[借一括略称]\r\n" +
                    "--       ,[借個別略称]\r\n" +
                    "--       ,[借簡易略称]\r\n" +
                    "--       ,[貸消費税ID]\r\n" +
                    "--       ,[貸一括略称]\r\n" +
                    "--       ,[貸個別略称]\r\n" +
                    "--       ,[貸簡易略称]\r\n" +
                    "--)\r\n" +
                    "--SELECT [id]\r\n" +
                    "--       ,[事業区分ID]\r\n" +
                    "--       ,[事業区分名]\r\n" +
                    "--       ,[伝票番号]\r\n" +
                    "--       ,[伝票日付]\r\n" +
                    "--       ,[SlipDateDspStyle]\r\n" +
                    "--       ,[集計ID]\r\n" +
                    "--       ,[TermName]\r\n" +
                    "--       ,[Seq]\r\n" +
                    "--       ,[DrItemID]\r\n" +
                    "--       ,[借入力ID]\r\n" +
                    "--       ,[借科目名]\r\n" +
                    "--       ,[借金額]\r\n" +
                    "--       ,[CrItemID]\r\n" +
                    "--       ,[貸入力ID]\r\n" +
                    "--       ,[貸科目名]\r\n" +
                    "--       ,[貸金額]\r\n" +
                    "--       ,[摘要1]\r\n" +
                    "--       ,[摘要2]\r\n" +
                    "--       ,[DrHojyoID]\r\n" +
                    "--       ,[DrHojyoCD]\r\n" +
                    "--       ,[借補助略称]\r\n" +
                    "--       ,[CrHojyoID]\r\n" +
                    "--       ,[CrHojyoCD]\r\n" +
                    "--       ,[貸補助略称]\r\n" +
                    "--       ,[借消費税ID]\r\n" +
                    "--       ,[借一括略称]\r\n" +
                    "--       ,[借個別略称]\r\n" +
                    "--       ,[借簡易略称]\r\n" +
                    "--       ,[貸消費税ID]\r\n" +
                    "--       ,[貸一括略称]\r\n" +
                    "--       ,[貸個別略称]\r\n" +
                    "--       ,[貸簡易略称]\r\n" +
                    "--   FROM #usp_SlipSearch\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "\r\n" +
                    "    IF @Mode = 1\r\n" +
                    "        SELECT h.id\r\n" +
                    "            , h.事業区分ID\r\n" +
                    "            , g.PrintDspName AS 事業区分名\r\n" +
                    "            , h.伝票番号\r\n" +
                    "            , h.伝票日付\r\n" +
                    "            , CAST(MONTH(伝票日付) AS NVARCHAR) + '/' + CAST(DAY(伝票日付) AS NVARCHAR) AS SlipDateDspStyle\r\n" +
                    "            , 集計ID\r\n" +
                    "            , TermName\r\n" +
                    "            , b2.Seq\r\n" +
                    "            , b2.DrItemID\r\n" +
                    "            , b2.借入力ID\r\n" +
                    "            , b2.借科目名\r\n" +
                    "            , b1.借金額\r\n" +
                    "            , b2.CrItemID\r\n" +
                    "            , b2.貸入力ID\r\n" +
                    "            , b2.貸科目名\r\n" +
                    "            , b1.貸金額\r\n" +
                    "            , b2.摘要1\r\n" +
                    "            , b2.摘要2\r\n" +
                    "            , b2.DrHojyoID\r\n" +
                    "            , b2.DrHojyoCD\r\n" +
                    "            , b2.借補助略称\r\n" +
                    "            , b2.CrHojyoID\r\n" +
                    "            , b2.CrHojyoCD\r\n" +
                    "            , b2.貸補助略称\r\n" +
                    "            --, UkagaiNo\r\n" +
                    "            , h.SearchNo\r\n" +
                    "            , b2.借取引先ID AS 借取引先ID\r\n" +
                    "            , b2.貸取引先ID AS 貸取引先ID\r\n" +
                    "            , b2.借取引先CD AS 借取引先CD\r\n" +
                    "            , b2.貸取引先CD AS 貸取引先CD\r\n" +
                    "            , b2.借取引先名 AS 借取引先名\r\n" +
                    "            , b2.貸取引先名 AS 貸取引先名\r\n" +
                    "        FROM #usp_SlipSearch s\r\n" +
                    "        INNER JOIN J仕訳Head h ON s.id = h.id\r\n" +
                    "        INNER JOIN M集計期間 m ON h.集計ID = m.ID\r\n" +
                    "        INNER JOIN\r\n" +
                    "        (\r\n" +
                    "            SELECT id\r\n" +
                    "                , SUM(借金額) AS 借金額\r\n" +
                    "                , SUM(貸金額) AS 貸金額\r\n" +
                    "                , 'K' AS KS\r\n" +
                    "            FROM J仕訳BodyK\r\n" +
                    "            GROUP BY id\r\n" +
                    "            UNION ALL\r\n" +
                    "            SELECT id\r\n" +
                    "                , SUM(借金額) AS 借金額\r\n" +
                    "                , SUM(貸金額) AS 貸金額\r\n" +
                    "                , 'S' AS KS\r\n" +
                    "            FROM J仕訳BodyS\r\n" +
                    "            GROUP BY id\r\n" +
                    "        ) b1 ON h.id = b1.id AND b1.KS = @KS\r\n" +
                    "        INNER JOIN\r\n" +
                    "        (\r\n" +
                    "            SELECT J仕訳BodyK.id\r\n" +
                    "                , J仕訳BodyK.Seq\r\n" +
                    "                , M借科目.入力ID AS 借入力ID\r\n" +
                    "                , J仕訳BodyK.DrItemID\r\n" +
                    "                , M借科目.科目表示用 AS 借科目名\r\n" +
                    "                , J仕訳BodyK.DrHojyoID\r\n" +
                    "                , M借補助科目.HojyoCD AS DrHojyoCD\r\n" +
                    "                , M借補助科目.略称 AS 借補助略称\r\n" +
                    "                , M貸科目.入力ID AS 貸入力ID\r\n" +
                    "                , J仕訳BodyK.CrItemID\r\n" +
                    "                , M貸科目.科目表示用 AS 貸科目名\r\n" +
                    "                , J仕訳BodyK.CrHojyoID\r\n" +
                    "                , M貸補助科目.HojyoCD AS CrHojyoCD\r\n" +
                    "                , M貸補助科目.略称 AS 貸補助略称\r\n" +
                    "                , J仕訳BodyK.摘要1\r\n" +
                    "                , J仕訳BodyK.摘要2\r\n" +
                    "                , J仕訳BodyK.借取引先ID\r\n" +
                    "                , J仕訳BodyK.貸取引先ID\r\n" +
                    "                , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN NULL ELSE M借取引先.CD END AS 借取引先CD\r\n" +
                    "                , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN NULL ELSE M貸取引先.CD END AS 貸取引先CD\r\n" +
                    "                , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN J仕訳BodyK.借取引先名 ELSE M借取引先.NameShort END AS 借取引先名\r\n" +
                    "                , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN J仕訳BodyK.貸取引先名 ELSE M貸取引先.NameShort END AS 貸取引先名\r\n" +
                    "                , 'K' AS KS\r\n" +
                    "            FROM J仕訳BodyK AS J仕訳BodyK\r\n" +
                    "            LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyK.DrItemID = M借科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyK.CrItemID = M貸科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyK.DrHojyoID = M借補助科目.HojyoID\r\n" +
                    "                AND J仕訳BodyK.DrItemID = M借補助科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyK.CrHojyoID = M貸補助科目.HojyoID \r\n" +
                    "                AND J仕訳BodyK.CrItemID = M貸補助科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN M取引先 M借取引先 ON J仕訳BodyK.借取引先ID = M借取引先.ID\r\n" +
                    "            LEFT OUTER JOIN M取引先 M貸取引先 ON J仕訳BodyK.貸取引先ID = M貸取引先.ID\r\n" +
                    "            WHERE seq = 1\r\n" +
                    "            UNION ALL\r\n" +
                    "            SELECT J仕訳BodyS.id\r\n" +
                    "                , J仕訳BodyS.Seq\r\n" +
                    "                , M借科目.入力ID AS 借入力ID\r\n" +
                    "                , J仕訳BodyS.DrItemID\r\n" +
                    "                , M借科目.科目表示用 AS 借科目名\r\n" +
                    "                , J仕訳BodyS.DrHojyoID\r\n" +
                    "                , M借補助科目.HojyoCD AS DrHojyoCD\r\n" +
                    "                , M借補助科目.略称 AS 借補助略称\r\n" +
                    "                , M貸科目.入力ID AS 貸入力ID\r\n" +
                    "                , J仕訳BodyS.CrItemID\r\n" +
                    "                , M貸科目.科目表示用 AS 貸科目名\r\n" +
                    "                , J仕訳BodyS.CrHojyoID\r\n" +
                    "                , M貸補助科目.HojyoCD AS CrHojyoCD\r\n" +
                    "                , M貸補助科目.略称 AS 貸補助略称\r\n" +
                    "                , J仕訳BodyS.摘要1\r\n" +
                    "                , J仕訳BodyS.摘要2\r\n" +
                    "                , NULL AS 借取引先ID\r\n" +
                    "                , NULL AS 貸取引先ID\r\n" +
                    "                , NULL AS 借取引先CD\r\n" +
                    "                , NULL AS 貸取引先CD\r\n" +
                    "                , NULL AS 借取引先名\r\n" +
                    "                , NULL AS 貸取引先名\r\n" +
                    "                , 'S' AS KS\r\n" +
                    "            FROM J仕訳BodyS AS J仕訳BodyS\r\n" +
                    "            LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyS.DrItemID = M借科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyS.CrItemID = M貸科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyS.DrHojyoID = M借補助科目.HojyoID\r\n" +
                    "                AND J仕訳BodyS.DrItemID = M借補助科目.ItemID\r\n" +
                    "            LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyS.CrHojyoID = M貸補助科目.HojyoID \r\n" +
                    "                AND J仕訳BodyS.CrItemID = M貸補助科目.ItemID\r\n" +
                    "            WHERE seq = 1\r\n" +
                    "        ) b2 ON b1.id = b2.id\r\n" +
                    "        LEFT OUTER JOIN M事業区分 g ON h.事業区分ID = g.ID\r\n" +
                    "        WHERE b2.KS = @KS\r\n" +
                    "            AND UsedSW = 1\r\n" +
                    "    ELSE\r\n" +
                    "        IF @Mode = 2\r\n" +
                    "            SELECT s.id\r\n" +
                    "                , h.事業区分ID\r\n" +
                    "                , g.PrintDspName AS 事業区分名\r\n" +
                    "                , h.伝票番号\r\n" +
                    "                , h.伝票日付\r\n" +
                    "                , CAST(MONTH(伝票日付) AS NVARCHAR) + '/' + CAST(DAY(伝票日付) AS NVARCHAR) AS SlipDateDspStyle\r\n" +
                    "                , h.集計ID\r\n" +
                    "                , TermName\r\n" +
                    "                , b.Seq\r\n" +
                    "                , b.DrItemID\r\n" +
                    "                , b.借入力ID\r\n" +
                    "                , b.借科目名\r\n" +
                    "                , b.借金額\r\n" +
                    "                , b.CrItemID\r\n" +
                    "                , b.貸入力ID\r\n" +
                    "                , b.貸科目名\r\n" +
                    "                , b.貸金額\r\n" +
                    "                , b.摘要1\r\n" +
                    "                , b.摘要2\r\n" +
                    "                , b.DrHojyoID\r\n" +
                    "                , b.DrHojyoCD\r\n" +
                    "                , b.借補助略称\r\n" +
                    "                , b.CrHojyoID\r\n" +
                    "                , b.CrHojyoCD\r\n" +
                    "                , b.貸補助略称\r\n" +
                    "                , b.借消費税ID\r\n" +
                    "--            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借一括略称 END 借一括略称\r\n" +
                    "--            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借個別略称 END 借個別略称\r\n" +
                    "--, CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借簡易略称 END 借簡易略称\r\n" +
                    "                , 借一括略称\r\n" +
                    "                , 借個別略称\r\n" +
                    "                , 借簡易略称\r\n" +
                    "                , ISNULL(借一括略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借一括略称inv\r\n" +
                    "                , ISNULL(借個別略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借個別略称inv\r\n" +
                    "                , ISNULL(借簡易略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借簡易略称inv\r\n" +
                    "                , b.貸消費税ID\r\n" +
                    "--            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸一括略称 END 貸一括略称\r\n" +
                    "--            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸個別略称 END 貸個別略称\r\n" +
                    "--, CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸簡易略称 END 貸簡易略称\r\n" +
                    "                , 貸一括略称\r\n" +
                    "                , 貸個別略称\r\n" +
                    "                , 貸簡易略称\r\n" +
                    "                , ISNULL(貸一括略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸一括略称inv\r\n" +
                    "                , ISNULL(貸個別略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸個別略称inv\r\n" +
                    "                , ISNULL(貸簡易略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸簡易略称inv\r\n" +
                    "                --, UkagaiNo\r\n" +
                    "                , h.SearchNo\r\n" +
                    "                , b.借取引先ID AS 借取引先ID\r\n" +
                    "                , b.貸取引先ID AS 貸取引先ID\r\n" +
                    "                , b.借取引先CD AS 借取引先CD\r\n" +
                    "                , b.貸取引先CD AS 貸取引先CD\r\n" +
                    "                , b.借取引先名 AS 借取引先名\r\n" +
                    "                , b.貸取引先名 AS 貸取引先名\r\n" +
                    "                , b.DrInvoiceSegType\r\n" +
                    "                , b.DrInvoiceSegName\r\n" +
                    "                , b.DrInvoiceSegNameShort\r\n" +
                    "                , b.DrSymbol\r\n" +
                    "                , b.CrInvoiceSegType\r\n" +
                    "                , b.CrInvoiceSegName\r\n" +
                    "                , b.CrInvoiceSegNameShort\r\n" +
                    "                , b.CrSymbol\r\n" +
                    "            FROM #usp_SlipSearch s\r\n" +
                    "            INNER JOIN J仕訳Head h ON s.id = h.id\r\n" +
                    "            INNER JOIN M集計期間 m ON h.集計ID = m.ID\r\n" +
                    "            INNER JOIN\r\n" +
                    "            (\r\n" +
                    "                SELECT J仕訳BodyK.id\r\n" +
                    "                    , J仕訳BodyK.Seq\r\n" +
                    "                    , M借科目.入力ID AS 借入力ID\r\n" +
                    "                    , J仕訳BodyK.DrItemID\r\n" +
                    "                    , M借科目.科目表示用 AS 借科目名\r\n" +
                    "                    , J仕訳BodyK.DrHojyoID\r\n" +
                    "                    , M借補助科目.HojyoCD AS DrHojyoCD\r\n" +
                    "                    , M借補助科目.略称 AS 借補助略称\r\n" +
                    "                    , J仕訳BodyK.借消費税ID\r\n" +
                    "                    --, M借消費税.一括略称 AS 借一括略称\r\n" +
                    "                    --, M借消費税.個別略称 AS 借個別略称\r\n" +
                    "                    --, M借消費税.簡易略称 AS 借簡易略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.一括略称 ELSE NULL END AS 借一括略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.個別略称 ELSE NULL END AS 借個別略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.簡易略称 ELSE NULL END AS 借簡易略称\r\n" +
                    "                    , J仕訳BodyK.DrInvoiceSegType\r\n" +
                    "                    , M借請求書区分.InvoiceSegName AS DrInvoiceSegName\r\n" +
                    "                    , M借請求書区分.InvoiceSegNameShort AS DrInvoiceSegNameShort\r\n" +
                    "                    , M借請求書区分.Symbol AS DrSymbol\r\n" +
                    "                    , J仕訳BodyK.借金額\r\n" +
                    "                    , M貸科目.入力ID AS 貸入力ID\r\n" +
                    "                    , J仕訳BodyK.CrItemID\r\n" +
                    "                    , M貸科目.科目表示用 AS 貸科目名\r\n" +
                    "                    , J仕訳BodyK.CrHojyoID\r\n" +
                    "                    , M貸補助科目.HojyoCD AS CrHojyoCD\r\n" +
                    "                    , M貸補助科目.略称 AS 貸補助略称\r\n" +
                    "                    , J仕訳BodyK.貸消費税ID\r\n" +
                    "                    --, M貸消費税.一括略称 AS 貸一括略称\r\n" +
                    "                    --, M貸消費税.個別略称 AS 貸個別略称\r\n" +
                    "                    --, M貸消費税.簡易略称 AS 貸簡易略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.一括略称 ELSE NULL END AS 貸一括略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.個別略称 ELSE NULL END AS 貸個別略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.簡易略称 ELSE NULL END AS 貸簡易略称\r\n" +
                    "                    , J仕訳BodyK.CrInvoiceSegType\r\n" +
                    "                    , M貸請求書区分.InvoiceSegName AS CrInvoiceSegName\r\n" +
                    "                    , M貸請求書区分.InvoiceSegNameShort AS CrInvoiceSegNameShort\r\n" +
                    "                    , M貸請求書区分.Symbol AS CrSymbol\r\n" +
                    "                    , J仕訳BodyK.貸金額\r\n" +
                    "                    , J仕訳BodyK.摘要1\r\n" +
                    "                    , J仕訳BodyK.摘要2\r\n" +
                    "                    , 'K' AS KS\r\n" +
                    "                    , J仕訳BodyK.借取引先ID\r\n" +
                    "                    , J仕訳BodyK.貸取引先ID\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN NULL ELSE M借取引先.CD END AS 借取引先CD\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN NULL ELSE M貸取引先.CD END AS 貸取引先CD\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN J仕訳BodyK.借取引先名 ELSE M借取引先.NameShort END AS 借取引先名\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN J仕訳BodyK.貸取引先名 ELSE M貸取引先.NameShort END AS 貸取引先名\r\n" +
                    "                FROM M消費税 M貸消費税 \r\n" +
                    "                RIGHT OUTER JOIN M消費税 M借消費税 \r\n" +
                    "                RIGHT OUTER JOIN J仕訳BodyK ON M借消費税.ID = dbo.J仕訳BodyK.借消費税ID ON M貸消費税.ID = dbo.J仕訳BodyK.貸消費税ID\r\n" +
                    "                LEFT OUTER JOIN M科目 M借科目 ON dbo.J仕訳BodyK.DrItemID = M借科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M科目 M貸科目 ON dbo.J仕訳BodyK.CrItemID = M貸科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M補助 M借補助科目 ON dbo.J仕訳BodyK.DrHojyoID = M借補助科目.HojyoID\r\n" +
                    "                    AND J仕訳BodyK.DrItemID = M借補助科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON dbo.J仕訳BodyK.CrHojyoID = M貸補助科目.HojyoID \r\n" +
                    "                    AND dbo.J仕訳BodyK.CrItemID = M貸補助科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M取引先 M借取引先 ON J仕訳BodyK.借取引先ID = M借取引先.ID\r\n" +
                    "                LEFT OUTER JOIN M取引先 M貸取引先 ON J仕訳BodyK.貸取引先ID = M貸取引先.ID\r\n" +
                    "                LEFT OUTER JOIN M請求書区分 M借請求書区分 ON J仕訳BodyK.DrInvoiceSegType = M借請求書区分.InvoiceSegType\r\n" +
                    "                LEFT OUTER JOIN M請求書区分 M貸請求書区分 ON J仕訳BodyK.CrInvoiceSegType = M貸請求書区分.InvoiceSegType\r\n" +
                    "                UNION ALL\r\n" +
                    "                SELECT J仕訳BodyS.id\r\n" +
                    "                    , J仕訳BodyS.Seq\r\n" +
                    "                    , M借科目.入力ID AS 借入力ID\r\n" +
                    "                    , J仕訳BodyS.DrItemID\r\n" +
                    "                    , M借科目.科目表示用 AS 借科目名\r\n" +
                    "                    , J仕訳BodyS.DrHojyoID\r\n" +
                    "                    , M借補助科目.HojyoCD AS DrHojyoCD\r\n" +
                    "                    , M借補助科目.略称 AS 借補助略称\r\n" +
                    "                    , NULL AS 借消費税ID\r\n" +
                    "                    , NULL AS 借一括略称\r\n" +
                    "                    , NULL AS 借個別略称\r\n" +
                    "                    , NULL AS 借簡易略称\r\n" +
                    "                    , NULL AS DrInvoiceSegType\r\n" +
                    "                    , NULL AS DrInvoiceSegName\r\n" +
                    "                    , NULL AS DrInvoiceSegNameShort\r\n" +
                    "                    , NULL AS DrSymbol\r\n" +
                    "                    , J仕訳BodyS.借金額\r\n" +
                    "                    , M貸科目.入力ID AS 貸入力ID\r\n" +
                    "                    , J仕訳BodyS.CrItemID\r\n" +
                    "                    , M貸科目.科目表示用 AS 貸科目名\r\n" +
                    "                    , J仕訳BodyS.CrHojyoID\r\n" +
                    "                    , M貸補助科目.HojyoCD AS CrHojyoCD\r\n" +
                    "                    , M貸補助科目.略称 AS 貸補助略称\r\n" +
                    "                    , NULL AS 貸消費税ID\r\n" +
                    "                    , NULL AS 貸一括略称\r\n" +
                    "                    , NULL AS 貸個別略称\r\n" +
                    "                    , NULL AS 貸簡易略称\r\n" +
                    "                    , NULL AS CrInvoiceSegType\r\n" +
                    "                    , NULL AS CrInvoiceSegName\r\n" +
                    "                    , NULL AS CrInvoiceSegNameShort\r\n" +
                    "                    , NULL AS CrSymbol\r\n" +
                    "                    , J仕訳BodyS.貸金額\r\n" +
                    "                    , J仕訳BodyS.摘要1\r\n" +
                    "                    , J仕訳BodyS.摘要2\r\n" +
                    "                    , 'S' AS KS\r\n" +
                    "                    , NULL AS 借取引先ID\r\n" +
                    "                    , NULL AS 貸取引先ID\r\n" +
                    "                    , NULL AS 借取引先CD\r\n" +
                    "                    , NULL AS 貸取引先CD\r\n" +
                    "                    , NULL AS 借取引先名\r\n" +
                    "                    , NULL AS 貸取引先名\r\n" +
                    "                FROM J仕訳BodyS AS J仕訳BodyS\r\n" +
                    "                LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyS.DrItemID = M借科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyS.CrItemID = M貸科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyS.DrHojyoID = M借補助科目.HojyoID\r\n" +
                    "                    AND J仕訳BodyS.DrItemID = M借補助科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyS.CrHojyoID = M貸補助科目.HojyoID \r\n" +
                    "                    AND J仕訳BodyS.CrItemID = M貸補助科目.ItemID\r\n" +
                    "            ) b ON h.id = b.id\r\n" +
                    "            LEFT OUTER JOIN M事業区分 g ON h.事業区分ID = g.ID\r\n" +
                    "            WHERE b.KS = @KS\r\n" +
                    "                AND UsedSW = 1\r\n" +
                    "        ELSE\r\n" +
                    "            SELECT s.id\r\n" +
                    "                , h.事業区分ID\r\n" +
                    "                , g.PrintDspName AS 事業区分名\r\n" +
                    "                , h.伝票番号\r\n" +
                    "                , h.伝票日付\r\n" +
                    "                , CAST(MONTH(伝票日付) AS NVARCHAR) + '/' + CAST(DAY(伝票日付) AS NVARCHAR) AS SlipDateDspStyle\r\n" +
                    "                , h.集計ID\r\n" +
                    "                , TermName\r\n" +
                    "                , s.Seq\r\n" +
                    "                , b.DrItemID\r\n" +
                    "                , b.借入力ID\r\n" +
                    "                , b.借科目名\r\n" +
                    "                , b.借金額\r\n" +
                    "                , b.CrItemID\r\n" +
                    "                , b.貸入力ID\r\n" +
                    "                , b.貸科目名\r\n" +
                    "                , b.貸金額\r\n" +
                    "                , b.摘要1\r\n" +
                    "                , b.摘要2\r\n" +
                    "                , b.DrHojyoID\r\n" +
                    "                , b.DrHojyoCD\r\n" +
                    "                , b.借補助略称\r\n" +
                    "                , b.CrHojyoID\r\n" +
                    "                , b.CrHojyoCD\r\n" +
                    "                , b.貸補助略称\r\n" +
                    "                , b.借消費税ID\r\n" +
                    "    --            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借一括略称 END 借一括略称\r\n" +
                    "    --            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借個別略称 END 借個別略称\r\n" +
                    "--, CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借簡易略称 END 借簡易略称\r\n" +
                    "                , 借一括略称\r\n" +
                    "                , 借個別略称\r\n" +
                    "                , 借簡易略称\r\n" +
                    "                , ISNULL(借一括略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借一括略称inv\r\n" +
                    "                , ISNULL(借個別略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借個別略称inv\r\n" +
                    "                , ISNULL(借簡易略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借簡易略称inv\r\n" +
                    "                , b.貸消費税ID\r\n" +
                    "    --            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸一括略称 END 貸一括略称\r\n" +
                    "    --            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸個別略称 END 貸個別略称\r\n" +
                    "--, CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸簡易略称 END 貸簡易略称\r\n" +
                    "                , 貸一括略称\r\n" +
                    "                , 貸個別略称\r\n" +
                    "                , 貸簡易略称\r\n" +
                    "                , ISNULL(貸一括略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸一括略称inv\r\n" +
                    "                , ISNULL(貸個別略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸個別略称inv\r\n" +
                    "                , ISNULL(貸簡易略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸簡易略称inv\r\n" +
                    "                --, UkagaiNo\r\n" +
                    "                , h.SearchNo\r\n" +
                    "                , b.借取引先ID AS 借取引先ID\r\n" +
                    "                , b.貸取引先ID AS 貸取引先ID\r\n" +
                    "                , b.借取引先CD AS 借取引先CD\r\n" +
                    "                , b.貸取引先CD AS 貸取引先CD\r\n" +
                    "                , b.借取引先名 AS 借取引先名\r\n" +
                    "                , b.貸取引先名 AS 貸取引先名\r\n" +
                    "                , b.DrInvoiceSegType\r\n" +
                    "                , b.DrInvoiceSegName\r\n" +
                    "                , b.DrInvoiceSegNameShort\r\n" +
                    "                , b.DrSymbol\r\n" +
                    "                , b.CrInvoiceSegType\r\n" +
                    "                , b.CrInvoiceSegName\r\n" +
                    "                , b.CrInvoiceSegNameShort\r\n" +
                    "                , b.CrSymbol\r\n" +
                    "            FROM #usp_SlipSearch s\r\n" +
                    "            INNER JOIN J仕訳Head h ON s.id = h.id\r\n" +
                    "            INNER JOIN M集計期間 m ON h.集計ID = m.ID\r\n" +
                    "            INNER JOIN\r\n" +
                    "            (\r\n" +
                    "                SELECT J仕訳BodyK.id\r\n" +
                    "                    , J仕訳BodyK.Seq\r\n" +
                    "                    , M借科目.入力ID AS 借入力ID\r\n" +
                    "                    , J仕訳BodyK.DrItemID\r\n" +
                    "                    , M借科目.科目表示用 AS 借科目名\r\n" +
                    "                    , J仕訳BodyK.DrHojyoID\r\n" +
                    "                    , M借補助科目.HojyoCD AS DrHojyoCD\r\n" +
                    "                    , M借補助科目.略称 AS 借補助略称\r\n" +
                    "                    , J仕訳BodyK.借消費税ID\r\n" +
                    "                    --, M借消費税.一括略称 AS 借一括略称\r\n" +
                    "                    --, M借消費税.個別略称 AS 借個別略称\r\n" +
                    "                    --, M借消費税.簡易略称 AS 借簡易略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.一括略称 ELSE NULL END AS 借一括略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.個別略称 ELSE NULL END AS 借個別略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.簡易略称 ELSE NULL END AS 借簡易略称\r\n" +
                    "                    , J仕訳BodyK.DrInvoiceSegType\r\n" +
                    "                    , M借請求書区分.InvoiceSegName AS DrInvoiceSegName\r\n" +
                    "                    , M借請求書区分.InvoiceSegNameShort AS DrInvoiceSegNameShort\r\n" +
                    "                    , M借請求書区分.Symbol AS DrSymbol\r\n" +
                    "                    , J仕訳BodyK.借金額\r\n" +
                    "                    , M貸科目.入力ID AS 貸入力ID\r\n" +
                    "                    , J仕訳BodyK.CrItemID\r\n" +
                    "                    , M貸科目.科目表示用 AS 貸科目名\r\n" +
                    "                    , J仕訳BodyK.CrHojyoID\r\n" +
                    "                    , M貸補助科目.HojyoCD AS CrHojyoCD\r\n" +
                    "                    , M貸補助科目.略称 AS 貸補助略称\r\n" +
                    "                    , J仕訳BodyK.貸消費税ID\r\n" +
                    "                    --, M貸消費税.一括略称 AS 貸一括略称\r\n" +
                    "                    --, M貸消費税.個別略称 AS 貸個別略称\r\n" +
                    "                    --, M貸消費税.簡易略称 AS 貸簡易略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.一括略称 ELSE NULL END AS 貸一括略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.個別略称 ELSE NULL END AS 貸個別略称\r\n" +
                    "                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.簡易略称 ELSE NULL END AS 貸簡易略称\r\n" +
                    "                    , J仕訳BodyK.CrInvoiceSegType\r\n" +
                    "                    , M貸請求書区分.InvoiceSegName AS CrInvoiceSegName\r\n" +
                    "                    , M貸請求書区分.InvoiceSegNameShort AS CrInvoiceSegNameShort\r\n" +
                    "                    , M貸請求書区分.Symbol AS CrSymbol\r\n" +
                    "                    , J仕訳BodyK.貸金額\r\n" +
                    "                    , J仕訳BodyK.摘要1\r\n" +
                    "                    , J仕訳BodyK.摘要2\r\n" +
                    "                    , 'K' AS KS\r\n" +
                    "                    , J仕訳BodyK.借取引先ID\r\n" +
                    "                    , J仕訳BodyK.貸取引先ID\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN NULL ELSE M借取引先.CD END AS 借取引先CD\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN NULL ELSE M貸取引先.CD END AS 貸取引先CD\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN J仕訳BodyK.借取引先名 ELSE M借取引先.NameShort END AS 借取引先名\r\n" +
                    "                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN J仕訳BodyK.貸取引先名 ELSE M貸取引先.NameShort END AS 貸取引先名\r\n" +
                    "                FROM M消費税 M貸消費税 \r\n" +
                    "                RIGHT OUTER JOIN M消費税 M借消費税 \r\n" +
                    "                RIGHT OUTER JOIN J仕訳BodyK ON M借消費税.ID = dbo.J仕訳BodyK.借消費税ID ON M貸消費税.ID = dbo.J仕訳BodyK.貸消費税ID\r\n" +
                    "                LEFT OUTER JOIN M科目 M借科目 ON dbo.J仕訳BodyK.DrItemID = M借科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M科目 M貸科目 ON dbo.J仕訳BodyK.CrItemID = M貸科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M補助 M借補助科目 ON dbo.J仕訳BodyK.DrHojyoID = M借補助科目.HojyoID\r\n" +
                    "                    AND J仕訳BodyK.DrItemID = M借補助科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON dbo.J仕訳BodyK.CrHojyoID = M貸補助科目.HojyoID \r\n" +
                    "                    AND dbo.J仕訳BodyK.CrItemID = M貸補助科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M取引先 M借取引先 ON J仕訳BodyK.借取引先ID = M借取引先.ID\r\n" +
                    "                LEFT OUTER JOIN M取引先 M貸取引先 ON J仕訳BodyK.貸取引先ID = M貸取引先.ID\r\n" +
                    "                LEFT OUTER JOIN M請求書区分 M借請求書区分 ON J仕訳BodyK.DrInvoiceSegType = M借請求書区分.InvoiceSegType\r\n" +
                    "                LEFT OUTER JOIN M請求書区分 M貸請求書区分 ON J仕訳BodyK.CrInvoiceSegType = M貸請求書区分.InvoiceSegType\r\n" +
                    "                UNION ALL\r\n" +
                    "                SELECT J仕訳BodyS.id\r\n" +
                    "                    , J仕訳BodyS.Seq\r\n" +
                    "                    , M借科目.入力ID AS 借入力ID\r\n" +
                    "                    , J仕訳BodyS.DrItemID\r\n" +
                    "                    , M借科目.科目表示用 AS 借科目名\r\n" +
                    "                    , J仕訳BodyS.DrHojyoID\r\n" +
                    "                    , M借補助科目.HojyoCD AS DrHojyoCD\r\n" +
                    "                    , M借補助科目.略称 AS 借補助略称\r\n" +
                    "                    , NULL AS 借消費税ID\r\n" +
                    "                    , NULL AS 借一括略称\r\n" +
                    "                    , NULL AS 借個別略称\r\n" +
                    "                    , NULL AS 借簡易略称\r\n" +
                    "                    , NULL AS DrInvoiceSegType\r\n" +
                    "                    , NULL AS DrInvoiceSegName\r\n" +
                    "                    , NULL AS DrInvoiceSegNameShort\r\n" +
                    "                    , NULL AS DrSymbol\r\n" +
                    "                    , J仕訳BodyS.借金額\r\n" +
                    "                    , M貸科目.入力ID AS 貸入力ID\r\n" +
                    "                    , J仕訳BodyS.CrItemID\r\n" +
                    "                    , M貸科目.科目表示用 AS 貸科目名\r\n" +
                    "                    , J仕訳BodyS.CrHojyoID\r\n" +
                    "                    , M貸補助科目.HojyoCD AS CrHojyoCD\r\n" +
                    "                    , M貸補助科目.略称 AS 貸補助略称\r\n" +
                    "                    , NULL AS 貸消費税ID\r\n" +
                    "                    , NULL AS 貸一括略称\r\n" +
                    "                    , NULL AS 貸個別略称\r\n" +
                    "                    , NULL AS 貸簡易略称\r\n" +
                    "                    , NULL AS CrInvoiceSegType\r\n" +
                    "                    , NULL AS CrInvoiceSegName\r\n" +
                    "                    , NULL AS CrInvoiceSegNameShort\r\n" +
                    "                    , NULL AS CrSymbol\r\n" +
                    "                    , J仕訳BodyS.貸金額\r\n" +
                    "                    , J仕訳BodyS.摘要1\r\n" +
                    "                    , J仕訳BodyS.摘要2\r\n" +
                    "                    , 'S' AS KS\r\n" +
                    "                    , NULL AS 借取引先ID\r\n" +
                    "                    , NULL AS 貸取引先ID\r\n" +
                    "                    , NULL AS 借取引先CD\r\n" +
                    "                    , NULL AS 貸取引先CD\r\n" +
                    "                    , NULL AS 借取引先名\r\n" +
                    "                    , NULL AS 貸取引先名\r\n" +
                    "                FROM J仕訳BodyS AS J仕訳BodyS\r\n" +
                    "                LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyS.DrItemID = M借科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyS.CrItemID = M貸科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyS.DrHojyoID = M借補助科目.HojyoID\r\n" +
                    "                    AND J仕訳BodyS.DrItemID = M借補助科目.ItemID\r\n" +
                    "                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyS.CrHojyoID = M貸補助科目.HojyoID \r\n" +
                    "                    AND J仕訳BodyS.CrItemID = M貸補助科目.ItemID\r\n" +
                    "            ) b ON (h.id = b.id \r\n" +
                    "                AND s.Seq = b.Seq)\r\n" +
                    "            LEFT OUTER JOIN M事業区分 g ON h.事業区分ID = g.ID\r\n" +
                    "--LEFT OUTER JOIN JUkagai u ON h.JUkagai_ID = u.ID\r\n" +
                    "            WHERE b.KS = @KS\r\n" +
                    "                AND UsedSW = 1\r\n" +
                    "\r\n" +
                    "----   --EXEC (@SQL)\r\n" +
                    "\r\n" +
                    "----\r\n" +
                    "--   SELECT [id]\r\n" +
                    "--\t,[事業区分ID]\r\n" +
                    "--\t,[事業区分名]\r\n" +
                    "--\t,[伝票番号]\r\n" +
                    "--\t,[伝票日付]\r\n" +
                    "--\t,[SlipDateDspStyle]\r\n" +
                    "--\t,[集計ID]\r\n" +
                    "--\t,[TermName]\r\n" +
                    "--\t,[Seq]\r\n" +
                    "--\t,[DrItemID]\r\n" +
                    "--\t,[借入力ID]\r\n" +
                    "--\t,[借科目名]\r\n" +
                    "--\t,[借金額]\r\n" +
                    "--\t,[CrItemID]\r\n" +
                    "--\t,[貸入力ID]\r\n" +
                    "--\t,[貸科目名]\r\n" +
                    "--\t,[貸金額]\r\n" +
                    "--\t,[摘要1]\r\n" +
                    "--\t,[摘要2]\r\n" +
                    "--\t,[DrHojyoID]\r\n" +
                    "--\t,[DrHojyoCD]\r\n" +
                    "--\t,[借補助略称]\r\n" +
                    "--\t,[CrHojyoID]\r\n" +
                    "--\t,[CrHojyoCD]\r\n" +
                    "--\t,[貸補助略称]\r\n" +
                    "--\t,[借消費税ID]\r\n" +
                    "--\t,[借一括略称]\r\n" +
                    "--\t,[借個別略称]\r\n" +
                    "--\t,[借簡易略称]\r\n" +
                    "--, [借一括略称inv]\r\n" +
                    "--, [借個別略称inv]\r\n" +
                    "--, [借簡易略称inv]\r\n" +
                    "--\t,[貸消費税ID]\r\n" +
                    "--\t,[貸一括略称]\r\n" +
                    "--\t,[貸個別略称]\r\n" +
                    "--\t,[貸簡易略称]\r\n" +
                    "--, [貸一括略称inv]\r\n" +
                    "--, [貸個別略称inv]\r\n" +
                    "--, [貸簡易略称inv]\r\n" +
                    "--\t,[SearchNo]\r\n" +
                    "--\t,[借取引先ID]\r\n" +
                    "--\t,[貸取引先ID]\r\n" +
                    "--\t,[借取引先CD]\r\n" +
                    "--\t,[貸取引先CD]\r\n" +
                    "--\t,[借取引先名]\r\n" +
                    "--\t,[貸取引先名]\r\n" +
                    "--\t,[DrInvoiceSegType]\r\n" +
                    "--\t,[DrInvoiceSegName]\r\n" +
                    "--\t,[DrInvoiceSegNameShort]\r\n" +
                    "--\t,[DrSymbol]\r\n" +
                    "--\t,[CrInvoiceSegType]\r\n" +
                    "--\t,[CrInvoiceSegName]\r\n" +
                    "--\t,[CrInvoiceSegNameShort]\r\n" +
                    "--\t,[CrSymbol]\r\n" +
                    "--   FROM [WorkSlip]\r\n", con, txn);
        }
    }
}
