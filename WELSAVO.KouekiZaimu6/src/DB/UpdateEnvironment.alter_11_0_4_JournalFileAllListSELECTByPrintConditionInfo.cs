/*
 * Installs the SQL Server procedure that returns attached document files together with their
 * newest journal-link details. The single method builds the whole procedure definition as one C#
 * string and passes it to ManipulationOfDB.executeUpdateQuery, along with the caller's connection
 * and transaction, so it runs inside the caller's transaction. When the procedure runs, each
 * filter parameter first becomes an optional WHERE fragment. The fragments are then joined in a
 * fixed order, and the finished query text is run through sp_executesql.
 */
using System.Data.SqlClient;
using System.Security.Cryptography;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// カスタマイズ環境用DBアップデート
    /// </summary>
    static partial class UpdateEnvironment
    {
        #region ProductID(11.00.04)
        /// <summary>
        /// Each search parameter becomes a fragment only inside its active range: ids, Kubun and
        /// documentKind above 0, SavecheckSW and FileUsedSW above -1, money bounds above 0 after
        /// ISNULL, dates when not NULL, and names when not empty. The year and slip-date clauses
        /// are always set. When both bounds of a pair are set, they go in parentheses; otherwise
        /// the one present is used bare. SlipIDS 10 with SlipIDE 20 gives (SlipID &gt;= 10 AND
        /// SlipID &lt;= 20), while 10 with 0 gives only SlipID &gt;= 10. The amount filter sums
        /// Mny1 to Mny5 with NULL as 0, so 1000, NULL and 500 gives 1500.
        /// </summary>
        private static void alter_11_0_4_JournalFileAllListSELECTByPrintConditionInfo(SqlConnection con, SqlTransaction txn)
        {
            // The Kessan flags rework the slip-date clause. Both set to 1 replaces it with an
            // AddUpTermID equality, exactly one set to 1 adds OR AddUpTermID, and both set to 0
            // adds AND AddUpTermID <> the term. The LEFT JOIN derived table pairs each file with
            // the history rows that carry its newest upd_date, matched to J仕訳Head by id, so the
            // join alone keeps files that have no history and leaves their slip columns NULL. When
            // EditNolatest is above 0, an inner join keeps only rows whose EditNo is the highest
            // for that id and FileNo. PayeeName and Biko reach sp_executesql as parameters, not as
            // spliced text.
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("JournalFileAllListSELECTByPrintConditionInfo") + " PROCEDURE [dbo].[JournalFileAllListSELECTByPrintConditionInfo]\r\n" +
                "(\r\n" +
                "    @Year smallint,             --年度\r\n" +
                "     --@FacilitiesID smallint,		--拠点区分\r\n" +
                "    @SegID int,                 --事業区分\r\n" +
                "    @StartDate date,            --伝票日付開始\r\n" +
                "    @EndDate date,				--伝票日付終了\r\n" +
                "    @KessanS smallint,			--決算開始\r\n" +
                "    @KessanE smallint,			--決算終了\r\n" +
                "    @AddUpTermID int,		--決算内部ID\r\n" +
                "    @SlipIDS int,               --伝票番号開始\r\n" +
                "    @SlipIDE int,               --伝票番号終了\r\n" +
                "    @SavecheckSW smallint,      --保存要件\r\n" +
                "    @EditNolatest smallint,      --最新版 \r\n" +
                "    @Kubun smallint,		    --区分 1.スキャナ保存、2.電子取引、3.その他\r\n" +
                "    @documentKind smallint,     --書類区分　1.重要書類、2.一般書類、3.過去の重要書類、4.、その他\r\n" +
                "    @PayeeID int,				--支払先内部コード\r\n" +
                "    @PayeeName nvarchar(30),	--支払先名称\r\n" +
                "    @TorihikiYMD1 date,		    --取引日開始\r\n" +
                "    @TorihikiYMD2 date,         --取引日終了\r\n" +
                "    @JyuryoYMD1 date,		    --受領日開始\r\n" +
                "    @JyuryoYMD2 date,           --受領日終了\r\n" +
                "    @MnyTotal1 money,           --金額合計開始\r\n" +
                "    @MnyTotal2 money,	        --金額合計終了\r\n" +
                "    @Biko nvarchar(40),         --備考\r\n" +
                "    @FileUsedSW smallint	    --使用区分\r\n" +
                ") AS\r\n" +
                "    declare @WhereYear as nvarchar(max) = ''\r\n" +
                "    --declare @WhereFacilitiesID as nvarchar(max) = ''\r\n" +
                "    declare @WhereSegID as nvarchar(max) = ''\r\n" +
                "    declare @WhereSlipDate as nvarchar(max) = ''\r\n" +
                "    declare @WhereSlipIDS as nvarchar(max) = ''\r\n" +
                "    declare @WhereSlipIDE as nvarchar(max) = ''\r\n" +
                "    declare @WhereKariReg as nvarchar(max) = ''\r\n" +
                "    declare @WhereSecondJournal as nvarchar(max) = ''\r\n" +
                "    declare @Whereins_LoginUserID as nvarchar(max) = ''\r\n" +
                "    declare @Whereins_date1 as nvarchar(max) = ''\r\n" +
                "    declare @Whereins_date2 as nvarchar(max) = ''\r\n" +
                "    declare @WhereEditState as nvarchar(max) = ''\r\n" +
                "    declare @WhereSavecheckSW as nvarchar(max) = ''\r\n" +
                "    declare @WhereKubun as nvarchar(max) = ''\r\n" +
                "    declare @WheredocumentKind as nvarchar(max) = ''\r\n" +
                "    declare @WherePayeeID as nvarchar(max) = ''\r\n" +
                "    declare @WherePayeeName as nvarchar(max) = ''\r\n" +
                "    declare @WhereTorihikiYMD1 as nvarchar(max) = ''\r\n" +
                "    declare @WhereTorihikiYMD2 as nvarchar(max) = ''\r\n" +
                "    declare @WhereJyuryoYMD1 as nvarchar(max) = ''\r\n" +
                "    declare @WhereJyuryoYMD2 as nvarchar(max) = ''\r\n" +
                "    declare @WhereMnyTotal1 as nvarchar(max) = ''\r\n" +
                "    declare @WhereMnyTotal2 as nvarchar(max) = ''\r\n" +
                "    declare @WhereBiko as nvarchar(max) = ''\r\n" +
                "    declare @WhereFileUsedSW as nvarchar(max) = ''\r\n" +
                "    --年度\r\n" +
                "    SET @WhereYear = ' JournalFile.Year = ' + CAST(@Year as nvarchar)\r\n" +
                "    --事業区分\r\n" +
                "    if 0 < @SegID\r\n" +
                "        SET @WhereSegID = ' JournalHeadHistoryInfo.FacilitiesID = ' + CAST(@SegID as nvarchar)\r\n" +
                "     --伝票番号\r\n" +
                "    if 0 < @SlipIDS\r\n" +
                "        SET @WhereSlipIDS = ' JournalHeadHistoryInfo.SlipID >= ' + CAST(@SlipIDS as nvarchar)\r\n" +
                "    if 0 < @SlipIDE\r\n" +
                "        SET @WhereSlipIDE = ' JournalHeadHistoryInfo.SlipID <= ' + CAST(@SlipIDE as nvarchar)\r\n" +
                "    --伝票日付\r\n" +
                "    SET @WhereSlipDate = ' (JournalHeadHistoryInfo.YMD Between '\r\n" +
                "    SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@StartDate as nvarchar) + ''''\r\n" +
                "    SET @WhereSlipDate = @WhereSlipDate + ' AND '\r\n" +
                "    SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@EndDate as nvarchar) + ''''\r\n" +
                "    SET @WhereSlipDate = @WhereSlipDate + ')'\r\n" +
                "    --決算1\r\n" +
                "    if (@KessanS = 1 AND @KessanE = 1)\r\n" +
                "        SET @WhereSlipDate = ' JournalHeadHistoryInfo.AddUpTermID = ' + CAST(@AddUpTermID as nvarchar)\r\n" +
                "    else\r\n" +
                "        if (@KessanS = 1 OR @KessanE = 1)\r\n" +
                "            SET @WhereSlipDate = @WhereSlipDate +\r\n" +
                "                        ' OR JournalHeadHistoryInfo.AddUpTermID  = ' + CAST(@AddUpTermID as nvarchar)\r\n" +
                "    else\r\n" +
                "        if (@KessanS = 0 AND @KessanE = 0)\r\n" +
                "            SET @WhereSlipDate = @WhereSlipDate +\r\n" +
                "                            ' AND JournalHeadHistoryInfo.AddUpTermID  <> ' + CAST(@AddUpTermID as nvarchar)\r\n" +
                "    --保存要件\r\n" +
                "    if -1 < @SavecheckSW\r\n" +
                "        SET @WhereSavecheckSW = ' ISNULL(JournalHeadHistoryInfo.SavecheckSW,0) = ' + CAST(@SavecheckSW as nvarchar)\r\n" +
                "    --区分\r\n" +
                "    if 0 < @Kubun\r\n" +
                "        SET @WhereKubun = ' JournalFile.Kubun = ' + CAST(@Kubun as nvarchar)\r\n" +
                "    --書類区分\r\n" +
                "    if 0 < @documentKind\r\n" +
                "        SET @WheredocumentKind = ' JournalFile.documentKind = ' + CAST(@documentKind as nvarchar)\r\n" +
                "    --支払先内部コード\r\n" +
                "    if 0 < @PayeeID\r\n" +
                "        SET @WherePayeeID = ' JournalFile.PayeeID = ' + CAST(@PayeeID as nvarchar)\r\n" +
                "    --支払先名称\r\n" +
                "    if @PayeeName <> ''\r\n" +
                "        SET @WherePayeeName = ' JournalFile.PayeeName LIKE ''%'' + @PayeeName + ''%'''\r\n" +
                "    --取引日\r\n" +
                "    if @TorihikiYMD1 IS NOT NULL\r\n" +
                "        SET @WhereTorihikiYMD1 = ' JournalFile.TorihikiYMD >= ' + '''' + CAST(@TorihikiYMD1 as nvarchar) + ''''\r\n" +
                "    if @TorihikiYMD2 IS NOT NULL\r\n" +
                "        SET @WhereTorihikiYMD2 = ' JournalFile.TorihikiYMD <= ' + '''' + CAST(@TorihikiYMD2 as nvarchar) + ''''\r\n" +
                "    --受領日\r\n" +
                "    if @JyuryoYMD1 IS NOT NULL\r\n" +
                "        SET @WhereJyuryoYMD1 = ' JournalFile.JyuryoYMD >= ' + '''' + CAST(@JyuryoYMD1 as nvarchar) + ''''\r\n" +
                "    if @JyuryoYMD2 IS NOT NULL\r\n" +
                "        SET @WhereJyuryoYMD2 = ' JournalFile.JyuryoYMD <= ' + '''' + CAST(@JyuryoYMD2 as nvarchar) + ''''\r\n" +
                "    --金額合計\r\n" +
                "    if ISNULL(@MnyTotal1,0) > 0\r\n" +
                "        SET @WhereMnyTotal1 = ' (ISNULL(JournalFile.Mny1,0) + ISNULL(JournalFile.Mny2,0) + ISNULL(JournalFile.Mny3,0) + ISNULL(JournalFile.Mny4,0) + ISNULL(JournalFile.Mny5,0)) >= ' + CAST(@MnyTotal1 as nvarchar)\r\n" +
                "    if ISNULL(@MnyTotal2,0) > 0\r\n" +
                "        SET @WhereMnyTotal2 = ' (ISNULL(JournalFile.Mny1,0) + ISNULL(JournalFile.Mny2,0) + ISNULL(JournalFile.Mny3,0) + ISNULL(JournalFile.Mny4,0) + ISNULL(JournalFile.Mny5,0)) <= ' + CAST(@MnyTotal2 as nvarchar)\r\n" +
                "    --備考\r\n" +
                "    if @Biko <> ''\r\n" +
                "        SET @WhereBiko = ' JournalFile.Biko LIKE ''%'' + @Biko + ''%'''\r\n" +
                "    --使用区分\r\n" +
                "    if -1 < @FileUsedSW\r\n" +
                "        BEGIN\r\n" +
                "            if @FileUsedSW = 0\r\n" +
                "                SET @WhereFileUsedSW = ' JournalHeadHistoryInfo.FileNo IS NULL '\r\n" +
                "            else\r\n" +
                "                SET @WhereFileUsedSW = ' JournalHeadHistoryInfo.FileNo IS NOT NULL '\r\n" +
                "        END\r\n" +
                "    declare @SQL as nvarchar(max) = ''\r\n" +
                "    declare @Where as nvarchar(max) = ''\r\n" +
                "    --年度\r\n" +
                "    if @WhereYear <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WhereYear\r\n" +
                "    END\r\n" +
                "    --事業区分\r\n" +
                "    if @WhereSegID <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WhereSegID\r\n" +
                "    END\r\n" +
                "    --伝票番号\r\n" +
                "    if @WhereSlipIDS <> '' AND @WhereSlipIDE <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + '(' + @WhereSlipIDS + ' AND ' + @WhereSlipIDE + ')'\r\n" +
                "    END\r\n" +
                "    ELSE\r\n" +
                "    BEGIN\r\n" +
                "        if @WhereSlipIDS <> '' OR @WhereSlipIDE <> ''\r\n" +
                "        BEGIN\r\n" +
                "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "            SET @Where = @Where + @WhereSlipIDS + @WhereSlipIDE\r\n" +
                "        END\r\n" +
                "    END\r\n" +
                "    --伝票日付\r\n" +
                "    if @WhereSlipDate <> '' AND @FileUsedSW <> 0\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + '(' + @WhereSlipDate + ')'\r\n" +
                "    END\r\n" +
                "    --保存要件\r\n" +
                "    if @WhereSavecheckSW <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WhereSavecheckSW\r\n" +
                "    END\r\n" +
                "    --区分\r\n" +
                "    if @WhereKubun <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WhereKubun\r\n" +
                "    END\r\n" +
                "    --書類区分\r\n" +
                "    if @WheredocumentKind <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WheredocumentKind\r\n" +
                "    END\r\n" +
                "    --支払先内部コード\r\n" +
                "    if @WherePayeeID <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WherePayeeID\r\n" +
                "    END\r\n" +
                "    --支払先名称\r\n" +
                "    if @WherePayeeName <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WherePayeeName\r\n" +
                "    END\r\n" +
                "    --取引日\r\n" +
                "    if @WhereTorihikiYMD1 <> '' AND @WhereTorihikiYMD2 <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + '(' + @WhereTorihikiYMD1 + ' AND ' + @WhereTorihikiYMD2 + ')'\r\n" +
                "    END\r\n" +
                "    ELSE\r\n" +
                "    BEGIN\r\n" +
                "        if @WhereTorihikiYMD1 <> '' OR @WhereTorihikiYMD2 <> ''\r\n" +
                "        BEGIN\r\n" +
                "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "            SET @Where = @Where + @WhereTorihikiYMD1 + @WhereTorihikiYMD2\r\n" +
                "        END\r\n" +
                "    END\r\n" +
                "    --受領日\r\n" +
                "    if @WhereJyuryoYMD1 <> '' AND @WhereJyuryoYMD2 <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + '(' + @WhereJyuryoYMD1 + ' AND ' + @WhereJyuryoYMD2 + ')'\r\n" +
                "    END\r\n" +
                "    ELSE\r\n" +
                "    BEGIN\r\n" +
                "        if @WhereJyuryoYMD1 <> '' OR @WhereJyuryoYMD2 <> ''\r\n" +
                "        BEGIN\r\n" +
                "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "            SET @Where = @Where + @WhereJyuryoYMD1 + @WhereJyuryoYMD2\r\n" +
                "        END\r\n" +
                "    END\r\n" +
                "    --金額合計\r\n" +
                "    if @WhereMnyTotal1 <> '' AND @WhereMnyTotal2 <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + '(' + @WhereMnyTotal1 + ' AND ' + @WhereMnyTotal2 + ')'\r\n" +
                "    END\r\n" +
                "    ELSE\r\n" +
                "    BEGIN\r\n" +
                "        if @WhereMnyTotal1 <> '' OR @WhereMnyTotal2 <> ''\r\n" +
                "        BEGIN\r\n" +
                "            SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "            SET @Where = @Where + @WhereMnyTotal1 + @WhereMnyTotal2\r\n" +
                "        END\r\n" +
                "    END\r\n" +
                "    --備考\r\n" +
                "    if @WhereBiko <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WhereBiko\r\n" +
                "    END\r\n" +
                "    --使用区分\r\n" +
                "    if @WhereFileUsedSW <> ''\r\n" +
                "    BEGIN\r\n" +
                "        SET @Where = @Where + dbo.Conjunction(@Where)\r\n" +
                "        SET @Where = @Where + @WhereFileUsedSW\r\n" +
                "    END\r\n" +
                "    SET @SQL = @SQL + ' SELECT JournalFile.FileID               AS FileID'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.FileName             AS FileName'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.FileSize             AS FileSize'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.FileData             AS FileData'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.upload_date          AS upload_date'\r\n" +
                "    SET @SQL = @SQL + '       ,FORMAT(DATEADD(hour, 9, JournalFile.upload_date), ''yyyy/MM/dd HH:mm:ss'') AS upload_dateDSP'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.upload_LoginUserID   AS upload_LoginUserID'\r\n" +
                "    SET @SQL = @SQL + '       ,LoginUser.UserName               AS upload_LoginUserName'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalHeadHistoryInfo.YMD IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE CAST(MONTH(JournalHeadHistoryInfo.YMD) AS NVARCHAR) + ''/'' + CAST(DAY(JournalHeadHistoryInfo.YMD) AS NVARCHAR) '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS YMDDsp'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalHeadHistoryInfo.SlipID IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE  JournalHeadHistoryInfo.SlipID '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS SlipID'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalHeadHistoryInfo.FileNo IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE  JournalHeadHistoryInfo.FileNo '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS FileNo'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalHeadHistoryInfo.EditNo IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE  JournalHeadHistoryInfo.EditNo '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS EditNo'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalHeadHistoryInfo.SavecheckSW IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE  JournalHeadHistoryInfo.SavecheckSW '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS SavecheckSW'\r\n" +
                "    SET @SQL = @SQL + '    , (CASE WHEN (JournalHeadHistoryInfo.FacilitiesID IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '        ELSE  JournalHeadHistoryInfo.FacilitiesID '\r\n" +
                "    SET @SQL = @SQL + '        END ) AS FacilitiesID '\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalHeadHistoryInfo.id IS NULL) THEN NULL ' \r\n" +
                "    SET @SQL = @SQL + '			      ELSE  JournalHeadHistoryInfo.id ' \r\n" +
                "    SET @SQL = @SQL + '			 END ) AS id' \r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.Kubun                AS Kubun'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.documentKind         AS documentKind'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.PayeeID              AS PayeeID'\r\n" +
                "    SET @SQL = @SQL + '       ,Payee.CD                         AS PayeeInpID'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.PayeeName            AS PayeeName'\r\n" +
                "    SET @SQL = @SQL + '       ,JournalFile.InvoiceNo            AS InvoiceNo'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalFile.TorihikiYMD IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE CAST(YEAR(JournalFile.TorihikiYMD) AS NVARCHAR) + ''/'' + CAST(MONTH(JournalFile.TorihikiYMD) AS NVARCHAR) + ''/'' + CAST(DAY(JournalFile.TorihikiYMD) AS NVARCHAR) '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS TorihikiYMDDsp'\r\n" +
                "    SET @SQL = @SQL + '		  , (CASE WHEN (JournalFile.JyuryoYMD IS NULL) THEN NULL '\r\n" +
                "    SET @SQL = @SQL + '			      ELSE CAST(YEAR(JournalFile.JyuryoYMD) AS NVARCHAR) + ''/'' + CAST(MONTH(JournalFile.JyuryoYMD) AS NVARCHAR) + ''/'' + CAST(DAY(JournalFile.JyuryoYMD) AS NVARCHAR) '\r\n" +
                "    SET @SQL = @SQL + '			 END ) AS JyuryoYMDDSP'\r\n" +
                "    SET @SQL = @SQL + ' FROM JournalFile'\r\n" +
                "    SET @SQL = @SQL + ' LEFT JOIN LoginUser ON JournalFile.upload_LoginUserID = LoginUser.UserID '\r\n" +
                "    SET @SQL = @SQL + ' LEFT JOIN M取引先 AS Payee ON JournalFile.PayeeID = Payee.ID '\r\n" +
                "    SET @SQL = @SQL + ' LEFT JOIN ( '\r\n" +
                "    --SET @SQL = @SQL + '             SELECT JournalHead.YMD AS YMD '\r\n" +
                "    --SET @SQL = @SQL + '                   ,JournalHead.AddUpTermID AS AddUpTermID '\r\n" +
                "    --SET @SQL = @SQL + '                   ,JournalHead.SlipID AS SlipID '\r\n" +
                "    --SET @SQL = @SQL + '                   ,JournalHead.FacilitiesID AS FacilitiesID '\r\n" +
                "    --SET @SQL = @SQL + '                   ,JournalFileDetailHistoryInfo.FileID AS FileID '\r\n" +
                "    --SET @SQL = @SQL + '                   ,JournalFileDetailHistoryInfo.FileNo AS FileNo '\r\n" +
                "    --SET @SQL = @SQL + '                   ,JournalFileDetailHistoryInfo.EditNo AS EditNo '\r\n" +
                "    --SET @SQL = @SQL + '             FROM JournalHead '\r\n" +
                "    --SET @SQL = @SQL + '             INNER JOIN ( '\r\n" +
                "    --SET @SQL = @SQL + '                         SELECT JournalFileDetailHistory.FileID '\r\n" +
                "    --SET @SQL = @SQL + '                               ,JournalFileDetailHistory.JournalID '\r\n" +
                "    --SET @SQL = @SQL + '                               ,JournalFileDetailHistory.FileNo '\r\n" +
                "    --SET @SQL = @SQL + '                               ,JournalFileDetailHistory.EditNo '\r\n" +
                "    --SET @SQL = @SQL + '                         FROM JournalFileDetailHistory '\r\n" +
                "    --SET @SQL = @SQL + '                         INNER JOIN ( '\r\n" +
                "    --SET @SQL = @SQL + '                                     SELECT JournalFileDetailHistory.FileID AS FileID '\r\n" +
                "    --SET @SQL = @SQL + '                                           ,MAX(JournalFileDetailHistory.upd_date) AS maxupd_date '\r\n" +
                "    --SET @SQL = @SQL + '                                     FROM JournalFileDetailHistory '\r\n" +
                "    --SET @SQL = @SQL + '                                     GROUP BY JournalFileDetailHistory.FileID '\r\n" +
                "    --SET @SQL = @SQL + '                                    ) AS JournalFileDetailHistorySubInfo ON JournalFileDetailHistory.FileID = JournalFileDetailHistorySubInfo.FileID '\r\n" +
                "    --SET @SQL = @SQL + '                                                                        AND JournalFileDetailHistory.upd_date = JournalFileDetailHistorySubInfo.maxupd_date '\r\n" +
                "    --SET @SQL = @SQL + '                         GROUP BY JournalFileDetailHistory.FileID '\r\n" +
                "    --SET @SQL = @SQL + '                                 ,JournalFileDetailHistory.JournalID '\r\n" +
                "    --SET @SQL = @SQL + '                                 ,JournalFileDetailHistory.FileNo '\r\n" +
                "    --SET @SQL = @SQL + '                                 ,JournalFileDetailHistory.EditNo '\r\n" +
                "    --SET @SQL = @SQL + '                        ) AS JournalFileDetailHistoryInfo ON JournalHead.JournalID = JournalFileDetailHistoryInfo.JournalID '\r\n" +
                "    SET @SQL = @SQL + '             SELECT JournalHead.伝票日付 AS YMD'\r\n" +
                "    SET @SQL = @SQL + '             	,JournalHead.集計ID AS AddUpTermID'\r\n" +
                "    SET @SQL = @SQL + '             	,JournalHead.伝票番号 AS SlipID'\r\n" +
                "    SET @SQL = @SQL + '             	,JournalHead.事業区分ID AS FacilitiesID'\r\n" +
                "    SET @SQL = @SQL + '             	,JournalFileDetailHistoryInfo.FileID AS FileID'\r\n" +
                "    SET @SQL = @SQL + '             	,JournalFileDetailHistoryInfo.FileNo AS FileNo'\r\n" +
                "    SET @SQL = @SQL + '             	,JournalFileDetailHistoryInfo.EditNo AS EditNo'\r\n" +
                "    SET @SQL = @SQL + '                 ,JournalFileDetailHistoryInfo.SavecheckSW AS SavecheckSW '\r\n" +
                "    SET @SQL = @SQL + '                 ,JournalFileDetailHistoryInfo.id '\r\n" +
                "    SET @SQL = @SQL + '             FROM J仕訳Head AS JournalHead'\r\n" +
                "    SET @SQL = @SQL + '             INNER JOIN ('\r\n" +
                "    SET @SQL = @SQL + '             	SELECT JournalFileDetailHistory.FileID'\r\n" +
                "    SET @SQL = @SQL + '             		,JournalFileDetailHistory.id'\r\n" +
                "    SET @SQL = @SQL + '             		,JournalFileDetailHistory.FileNo'\r\n" +
                "    SET @SQL = @SQL + '             		,JournalFileDetailHistory.EditNo'\r\n" +
                "    SET @SQL = @SQL + '                  ,JournalFileDetailHistory.SavecheckSW'\r\n" +
                "    SET @SQL = @SQL + '             	FROM JournalFileDetailHistory'\r\n" +
                "    SET @SQL = @SQL + '             	INNER JOIN ('\r\n" +
                "    SET @SQL = @SQL + '             		SELECT JournalFileDetailHistory.FileID AS FileID'\r\n" +
                "    SET @SQL = @SQL + '             			,MAX(JournalFileDetailHistory.upd_date) AS maxupd_date'\r\n" +
                "    SET @SQL = @SQL + '             		FROM JournalFileDetailHistory'\r\n" +
                "    SET @SQL = @SQL + '             		GROUP BY JournalFileDetailHistory.FileID'\r\n" +
                "    SET @SQL = @SQL + '             	) AS JournalFileDetailHistorySubInfo ON JournalFileDetailHistory.FileID = JournalFileDetailHistorySubInfo.FileID'\r\n" +
                "    SET @SQL = @SQL + '             		AND JournalFileDetailHistory.upd_date = JournalFileDetailHistorySubInfo.maxupd_date'\r\n" +
                "    SET @SQL = @SQL + '             	GROUP BY JournalFileDetailHistory.FileID'\r\n" +
                "    SET @SQL = @SQL + '             		,JournalFileDetailHistory.id'\r\n" +
                "    SET @SQL = @SQL + '             		,JournalFileDetailHistory.FileNo'\r\n" +
                "    SET @SQL = @SQL + '             		,JournalFileDetailHistory.EditNo'\r\n" +
                "    SET @SQL = @SQL + '                  ,JournalFileDetailHistory.SavecheckSW'\r\n" +
                "    SET @SQL = @SQL + '            ) AS JournalFileDetailHistoryInfo ON JournalHead.id = JournalFileDetailHistoryInfo.id'\r\n" +
                "    SET @SQL = @SQL + '        ) AS JournalHeadHistoryInfo ON JournalFile.FileID = JournalHeadHistoryInfo.FileID '\r\n" +
                "\r\n" +
                "    IF 0 < @EditNolatest \r\n" +
                "    BEGIN \r\n" +
                "         SET @SQL = @SQL + 'INNER JOIN ( ' \r\n" +
                "         SET @SQL = @SQL + '             SELECT JournalFileDetail.id ' \r\n" +
                "         SET @SQL = @SQL + '                   ,JournalFileDetail.FileNo ' \r\n" +
                "         SET @SQL = @SQL + '                   ,MAX(JournalFileDetail.EditNo) AS MAXEditNo ' \r\n" +
                "         SET @SQL = @SQL + '             FROM JournalFileDetail ' \r\n" +
                "         SET @SQL = @SQL + '             GROUP BY JournalFileDetail.id ' \r\n" +
                "         SET @SQL = @SQL + '                     ,JournalFileDetail.FileNo ' \r\n" +
                "         SET @SQL = @SQL + '            ) AS JournalFileDetailInfo ON JournalHeadHistoryInfo.id = JournalFileDetailInfo.id ' \r\n" +
                "         SET @SQL = @SQL + '                                      AND JournalHeadHistoryInfo.FileNo = JournalFileDetailInfo.FileNo ' \r\n" +
                "         SET @SQL = @SQL + '                                      AND JournalHeadHistoryInfo.EditNo = JournalFileDetailInfo.MAXEditNo ' \r\n" +
                "    END \r\n" +
                "\r\n" +
                "    SET @SQL = @SQL + @Where\r\n" +
                "\r\n" +
                "--INSERT INTO SqlErrLog (SqlString, ProcName) VALUES (@SQL, 'JournalFileAllListSELECTByPrintConditionInfo')\r\n" +
                "\r\n" +
                "EXEC sp_executesql @SQL, N'@PayeeName nvarchar(30), @Biko nvarchar(40)', @PayeeName, @Biko\r\n" +
                "\r\n" +
                "--SELECT JournalFile.FileID               AS FileID\r\n" +
                "--	,JournalFile.FileName             AS FileName\r\n" +
                "--	,JournalFile.FileSize             AS FileSize\r\n" +
                "--	,JournalFile.FileData             AS FileData\r\n" +
                "--	,JournalFile.upload_date          AS upload_date\r\n" +
                "--	,FORMAT(DATEADD(hour, 9, JournalFile.upload_date), 'yyyy/MM/dd HH:mm:ss') AS upload_dateDSP\r\n" +
                "--	,JournalFile.upload_LoginUserID   AS upload_LoginUserID\r\n" +
                "--	,LoginUser.UserName               AS upload_LoginUserName\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.YMD IS NULL) THEN NULL\r\n" +
                "--	ELSE CAST(MONTH(JournalHeadHistoryInfo.YMD) AS NVARCHAR) + '/' + CAST(DAY(JournalHeadHistoryInfo.YMD) AS NVARCHAR)\r\n" +
                "--	END ) AS YMDDsp\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.SlipID IS NULL) THEN NULL\r\n" +
                "--	ELSE  JournalHeadHistoryInfo.SlipID\r\n" +
                "--	END ) AS SlipID\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.FileNo IS NULL) THEN NULL\r\n" +
                "--	ELSE  JournalHeadHistoryInfo.FileNo\r\n" +
                "--	END ) AS FileNo\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.EditNo IS NULL) THEN NULL\r\n" +
                "--	ELSE  JournalHeadHistoryInfo.EditNo\r\n" +
                "--	END ) AS EditNo\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.SavecheckSW IS NULL) THEN NULL\r\n" +
                "--	ELSE  JournalHeadHistoryInfo.SavecheckSW\r\n" +
                "--	END ) AS SavecheckSW\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.FacilitiesID IS NULL) THEN NULL\r\n" +
                "--	ELSE  JournalHeadHistoryInfo.FacilitiesID\r\n" +
                "--	END ) AS FacilitiesID\r\n" +
                "--	, (CASE WHEN (JournalHeadHistoryInfo.id IS NULL) THEN NULL\r\n" +
                "--	ELSE  JournalHeadHistoryInfo.id\r\n" +
                "--	END ) AS id\r\n" +
                "--	,JournalFile.Kubun                AS Kubun\r\n" +
                "--	,JournalFile.documentKind         AS documentKind\r\n" +
                "--	,JournalFile.PayeeID              AS PayeeID\r\n" +
                "--	,Payee.CD                      AS PayeeInpID\r\n" +
                "--	,JournalFile.PayeeName            AS PayeeName\r\n" +
                "--	,JournalFile.InvoiceNo            AS InvoiceNo\r\n" +
                "--	, (CASE WHEN (JournalFile.TorihikiYMD IS NULL) THEN NULL\r\n" +
                "--		ELSE CAST(YEAR(JournalFile.TorihikiYMD) AS NVARCHAR) + '/' + CAST(MONTH(JournalFile.TorihikiYMD) AS NVARCHAR) + '/' + CAST(DAY(JournalFile.TorihikiYMD) AS NVARCHAR)\r\n" +
                "--	END ) AS TorihikiYMDDsp\r\n" +
                "--	, (CASE WHEN (JournalFile.JyuryoYMD IS NULL) THEN NULL\r\n" +
                "--		ELSE CAST(YEAR(JournalFile.JyuryoYMD) AS NVARCHAR) + '/' + CAST(MONTH(JournalFile.JyuryoYMD) AS NVARCHAR) + '/' + CAST(DAY(JournalFile.JyuryoYMD) AS NVARCHAR)\r\n" +
                "--	END ) AS JyuryoYMDDSP\r\n" +
                "--    FROM JournalFile\r\n" +
                "--    LEFT JOIN LoginUser ON JournalFile.upload_LoginUserID = LoginUser.UserID\r\n" +
                "--    LEFT JOIN M取引先 AS Payee ON JournalFile.PayeeID = Payee.ID\r\n" +
                "--    LEFT JOIN (\r\n" +
                "--		SELECT JournalHead.伝票日付 AS YMD\r\n" +
                "--			,JournalHead.集計ID AS AddUpTermID\r\n" +
                "--			,JournalHead.伝票番号 AS SlipID\r\n" +
                "--			,JournalHead.事業区分ID AS FacilitiesID\r\n" +
                "--			,JournalFileDetailHistoryInfo.FileID AS FileID\r\n" +
                "--			,JournalFileDetailHistoryInfo.FileNo AS FileNo \r\n" +
                "--			,JournalFileDetailHistoryInfo.EditNo AS EditNo\r\n" +
                "--			,JournalFileDetailHistoryInfo.SavecheckSW AS SavecheckSW\r\n" +
                "--			,JournalFileDetailHistoryInfo.id\r\n" +
                "--		FROM J仕訳Head AS JournalHead\r\n" +
                "--		INNER JOIN (\r\n" +
                "--			SELECT JournalFileDetailHistory.FileID\r\n" +
                "--				,JournalFileDetailHistory.id\r\n" +
                "--				,JournalFileDetailHistory.FileNo\r\n" +
                "--				,JournalFileDetailHistory.EditNo\r\n" +
                "--				,JournalFileDetailHistory.SavecheckSW\r\n" +
                "--			FROM JournalFileDetailHistory\r\n" +
                "--			INNER JOIN (\r\n" +
                "--				SELECT JournalFileDetailHistory.FileID AS FileID\r\n" +
                "--					,MAX(JournalFileDetailHistory.upd_date) AS maxupd_date\r\n" +
                "--				FROM JournalFileDetailHistory\r\n" +
                "--				GROUP BY JournalFileDetailHistory.FileID\r\n" +
                "--			) AS JournalFileDetailHistorySubInfo ON JournalFileDetailHistory.FileID = JournalFileDetailHistorySubInfo.FileID\r\n" +
                "--				AND JournalFileDetailHistory.upd_date = JournalFileDetailHistorySubInfo.maxupd_date\r\n" +
                "--			GROUP BY JournalFileDetailHistory.FileID\r\n" +
                "--				,JournalFileDetailHistory.id\r\n" +
                "--				,JournalFileDetailHistory.FileNo\r\n" +
                "--				,JournalFileDetailHistory.EditNo\r\n" +
                "--				,JournalFileDetailHistory.SavecheckSW\r\n" +
                "--		) AS JournalFileDetailHistoryInfo ON JournalHead.id = JournalFileDetailHistoryInfo.id\r\n" +
                "--	) AS JournalHeadHistoryInfo ON JournalFile.FileID = JournalHeadHistoryInfo.FileID\r\n" +
                "",
                con, txn);
        }
        #endregion


    }
}
