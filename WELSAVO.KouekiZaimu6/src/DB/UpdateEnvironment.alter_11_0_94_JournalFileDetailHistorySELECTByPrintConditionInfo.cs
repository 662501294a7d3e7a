/*
 * Installs, inside the caller's connection and transaction, a stored procedure that lists
 * edit-history rows for files attached to journal slips. The method passes one DDL string to
 * ManipulationOfDB.executeUpdateQuery. That string is a prefix from generateDDLPrefix, keyed on
 * the procedure name, followed by the procedure's header and body. When the procedure runs, it
 * builds one WHERE fragment per filter parameter and joins the non-empty fragments through
 * dbo.Conjunction. It appends the result to a SELECT over J仕訳HistoryManager left-joined to
 * JournalFileDetailHistory on HistoryID, then runs it with EXEC. Each filter value is a number or
 * date turned into text with CAST before it is concatenated.
 */
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DB
{
    static internal partial class UpdateEnvironment
    {
        /// <summary>
        /// Runs as one step of the environment update and uses the connection and transaction it is
        /// given, so its DDL commits or rolls back with them. Sentinel inputs switch filters off:
        /// zero for office, for either slip-number bound and for editing user; a negative value for
        /// provisional status and secondary journal; NULL for either edit date. The edit-state test
        /// IN (2,3) is always set, so the built WHERE is never empty. When both slip-number bounds,
        /// or both edit-date bounds, are present they are wrapped in one pair of parentheses; a
        /// single bound is appended on its own.
        /// </summary>
        static private void alter_11_0_94_JournalFileDetailHistorySELECTByPrintConditionInfo(SqlConnection con, SqlTransaction txn)
        {
            // The settlement flags reshape the slip-date fragment before it is wrapped in
            // parentheses, with @AddUpTermID 5 as the example. When @KessanS and @KessanE are both
            // 1, the date range is dropped and only 集計ID = 5 remains. When exactly one of them is
            // 1, the fragment becomes the BETWEEN range OR 集計ID = 5. When both are 0, it becomes
            // the range AND 集計ID < 5. Any other pair leaves the range alone. For the edit-date
            // bounds, ins_date is moved nine hours with DATEADD and cast to date before the
            // comparison.
            ManipulationOfDB.executeUpdateQuery(
                /// <summary>
                /// alter 11.0.94 JournalFileDetailHistorySELECTByPrintConditionInfo
                /// </summary>
                generateDDLPrefix("JournalFileDetailHistorySELECTByPrintConditionInfo") + @" PROCEDURE [dbo].[JournalFileDetailHistorySELECTByPrintConditionInfo]
 (
 @Kaikeikbn int,             --会計区分 3:振替9：収支
 @SubSegID int,		--拠点区分
 @StartDate date,            --伝票日付開始
 @EndDate date,				--伝票日付終了
 @KessanS smallint,			--決算開始
 @KessanE smallint,			--決算終了
 @AddUpTermID int,		--決算内部ID
 @SlipIDS int,               --伝票番号開始
 @SlipIDE int,               --伝票番号終了
 @KariReg int,               --伝票区分  0:正式伝票1：仮伝票
 @SecondJournal smallint,	--２次仕訳  0:しない2：する
 @ins_LoginUserID smallint,  --変更者
 @ins_date1 datetime,        --変更日時開始
 @ins_date2 datetime			--変更日時終了
 ) AS
     declare @WhereFacilitiesID as nvarchar(max) = ''
     declare @WhereSlipDate as nvarchar(max) = ''
     declare @WhereSlipIDS as nvarchar(max) = ''
     declare @WhereSlipIDE as nvarchar(max) = ''
     declare @WhereKariReg as nvarchar(max) = ''
     declare @WhereSecondJournal as nvarchar(max) = ''
     declare @Whereins_LoginUserID as nvarchar(max) = ''
     declare @Whereins_date1 as nvarchar(max) = ''
     declare @Whereins_date2 as nvarchar(max) = ''
     declare @WhereEditState as nvarchar(max) = ''
     --拠点区分
     if 0 < @SubSegID
         SET @WhereFacilitiesID = ' JournalHistoryManager.事業区分ID = ' + CAST(@SubSegID as nvarchar)
      --伝票番号
     if 0 < @SlipIDS
         SET @WhereSlipIDS = ' JournalHistoryManager.伝票番号 >= ' + CAST(@SlipIDS as nvarchar)
     if 0 < @SlipIDE
         SET @WhereSlipIDE = ' JournalHistoryManager.伝票番号 <= ' + CAST(@SlipIDE as nvarchar)
     --伝票日付
     SET @WhereSlipDate = ' (JournalHistoryManager.伝票日付 Between '
     SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@StartDate as nvarchar) + ''''
     SET @WhereSlipDate = @WhereSlipDate + ' AND '
     SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@EndDate as nvarchar) + ''''
     SET @WhereSlipDate = @WhereSlipDate + ')'
     --決算1
     if (@KessanS = 1 AND @KessanE = 1)
         SET @WhereSlipDate = ' JournalHistoryManager.集計ID = ' + CAST(@AddUpTermID as nvarchar)
     else
         if (@KessanS = 1 OR @KessanE = 1)
             SET @WhereSlipDate = @WhereSlipDate +
                         ' OR JournalHistoryManager.集計ID = ' + CAST(@AddUpTermID as nvarchar)
     else
         if (@KessanS = 0 AND @KessanE = 0)
             SET @WhereSlipDate = @WhereSlipDate +
                             ' AND JournalHistoryManager.集計ID < ' + CAST(@AddUpTermID as nvarchar)
     --伝票区分
     if @KariReg >= 0
         SET @WhereKariReg = ' JournalHistoryManager.KariReg = ' + CAST(@KariReg as nvarchar)
     --２次仕訳
     if @SecondJournal >= 0
         SET @WhereSecondJournal = ' JournalHistoryManager.SecondJournal = ' + CAST(@SecondJournal as nvarchar)
     --新規登録ユーザー
     if  0 < @ins_LoginUserID
         SET @Whereins_LoginUserID = ' JournalHistoryManager.ins_LoginUserID = ' + CAST(@ins_LoginUserID as nvarchar)
     --新規登録日時
     if @ins_date1 IS NOT NULL
         SET @Whereins_date1 = ' CAST(DATEADD(hour, 9, JournalHistoryManager.ins_date) AS date) >= ' + '''' + CAST(@ins_date1 as nvarchar) + ''''
     if @ins_date2 IS NOT NULL
         SET @Whereins_date2 = ' CAST(DATEADD(hour, 9, JournalHistoryManager.ins_date) AS date) <= ' + '''' + CAST(@ins_date2 as nvarchar) + ''''
     SET @WhereEditState = ' JournalHistoryManager.EditState IN (2,3) '
     declare @SQL as nvarchar(max) = ''
     declare @Where as nvarchar(max) = ''
     --拠点区分
     if @WhereFacilitiesID <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + @WhereFacilitiesID
     END
     --伝票番号
     if @WhereSlipIDS <> '' AND @WhereSlipIDE <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + '(' + @WhereSlipIDS + ' AND ' + @WhereSlipIDE + ')'
     END
     ELSE
     BEGIN
         if @WhereSlipIDS <> '' OR @WhereSlipIDE <> ''
         BEGIN
             SET @Where = @Where + dbo.Conjunction(@Where)
             SET @Where = @Where + @WhereSlipIDS + @WhereSlipIDE
         END
     END
     --伝票日付
     if @WhereSlipDate <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + '(' + @WhereSlipDate + ')'
     END
     --伝票区分
     if @WhereKariReg <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + @WhereKariReg
     END
     --２次仕訳
     if @WhereSecondJournal <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + @WhereSecondJournal
     END
     --変更者
     if @Whereins_LoginUserID <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + @Whereins_LoginUserID
     END
     --変更日時
     if @Whereins_date1 <> '' AND @Whereins_date2 <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + '(' + @Whereins_date1 + ' AND ' + @Whereins_date2 + ')'
     END
     ELSE
     BEGIN
         if @Whereins_date1 <> '' OR @Whereins_date2 <> ''
         BEGIN
             SET @Where = @Where + dbo.Conjunction(@Where)
             SET @Where = @Where + @Whereins_date1 + @Whereins_date2
         END
     END
     --変更区分
     if @WhereEditState <> ''
     BEGIN
         SET @Where = @Where + dbo.Conjunction(@Where)
         SET @Where = @Where + @WhereEditState
     END
         SET @SQL = @SQL + ' SELECT JournalHistoryManager.HistoryID                  AS HistoryID'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.EditBeforeAfter         AS EditBeforeAfter'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.FileNo                  AS FileNo'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.EditNo                  AS EditNo'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.BranchNo                AS BranchNo'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.id                      AS JournalID'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.FileID                  AS FileID'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Kubun                   AS Kubun'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.documentKind            AS documentKind'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.PayeeID                 AS PayeeID'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.PayeeName               AS PayeeName'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.InvoiceNo               AS InvoiceNo'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.TorihikiYMD             AS TorihikiYMD'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.JyuryoYMD               AS JyuryoYMD'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.MnyinputSW              AS MnyinputSW'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Mny1                    AS Mny1'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Mny2                    AS Mny2'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Mny3                    AS Mny3'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Mny4                    AS Mny4'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Mny5                    AS Mny5'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Biko                    AS Biko'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.HorizontalResolution    AS HorizontalResolution'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.VerticalResolution      AS VerticalResolution'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.pixelWidth              AS pixelWidth'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.pixelHeight             AS pixelHeight'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Kaityo                  AS Kaityo'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.Size                    AS Size'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.SizeWide                AS SizeWide'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.SizeHeight              AS SizeHeight'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.SavecheckSW             AS SavecheckSW'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.UsedSW                  AS UsedSW'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.upd_date                AS upd_date'
         SET @SQL = @SQL + '       ,JournalFileDetailHistory.upd_LoginUserID         AS upd_LoginUserID'
         SET @SQL = @SQL + ' FROM J仕訳HistoryManager AS JournalHistoryManager'
         SET @SQL = @SQL + ' LEFT JOIN JournalFileDetailHistory ON JournalHistoryManager.HistoryID = JournalFileDetailHistory.HistoryID '
         SET @SQL = @SQL + @Where
     EXEC(@SQL)

         --SELECT JournalHistoryManager.HistoryID AS HistoryID
         --      ,JournalFileDetailHistory.EditBeforeAfter         AS EditBeforeAfter
         --      ,JournalFileDetailHistory.FileNo                  AS FileNo
         --      ,JournalFileDetailHistory.EditNo                  AS EditNo 
         --      ,JournalFileDetailHistory.BranchNo                AS BranchNo
         --      ,JournalFileDetailHistory.id                   AS JournalID
         --      ,JournalFileDetailHistory.FileID                  AS FileID
         --      ,JournalFileDetailHistory.Kubun                   AS Kubun 
         --      ,JournalFileDetailHistory.documentKind            AS documentKind
         --      ,JournalFileDetailHistory.PayeeID                 AS PayeeID
         --      ,JournalFileDetailHistory.PayeeName               AS PayeeName
         --      ,JournalFileDetailHistory.InvoiceNo               AS InvoiceNo 
         --      ,JournalFileDetailHistory.TorihikiYMD             AS TorihikiYMD
         --      ,JournalFileDetailHistory.JyuryoYMD               AS JyuryoYMD
         --      ,JournalFileDetailHistory.MnyinputSW              AS MnyinputSW
         --      ,JournalFileDetailHistory.Mny1                    AS Mny1
         --      ,JournalFileDetailHistory.Mny2                    AS Mny2
         --      ,JournalFileDetailHistory.Mny3                    AS Mny3
         --      ,JournalFileDetailHistory.Mny4                    AS Mny4
         --      ,JournalFileDetailHistory.Mny5                    AS Mny5
         --      ,JournalFileDetailHistory.Biko                    AS Biko
         --      ,JournalFileDetailHistory.HorizontalResolution AS HorizontalResolution
         --      ,JournalFileDetailHistory.VerticalResolution   AS EditBeforeAfter
         --      ,JournalFileDetailHistory.pixelWidth              AS pixelWidth
         --      ,JournalFileDetailHistory.pixelHeight             AS pixelHeight
         --      ,JournalFileDetailHistory.Kaityo                  AS Kaityo
         --      ,JournalFileDetailHistory.Size                    AS Size
         --      ,JournalFileDetailHistory.SizeWide                AS SizeWide
         --      ,JournalFileDetailHistory.SizeHeight              AS SizeHeight
         --      ,JournalFileDetailHistory.SavecheckSW             AS SavecheckSW
         --      ,JournalFileDetailHistory.UsedSW                  AS UsedSW
         --      ,JournalFileDetailHistory.upd_date                AS upd_date
         --      ,JournalFileDetailHistory.upd_LoginUserID         AS upd_LoginUserID
         --FROM J仕訳HistoryManager AS JournalHistoryManager
         --LEFT JOIN JournalFileDetailHistory ON JournalHistoryManager.HistoryID = JournalFileDetailHistory.HistoryID
"
                ,
                con, txn);
        }
    }
}
