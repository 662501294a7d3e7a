using System.Linq;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;
using DialogResult = System.Windows.Forms.DialogResult;
using Keys = System.Windows.Forms.Keys;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using GrapeCity.Win.MultiRow;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        //memo アルファベット順は間違えない様追記の際、注意
        // ※関数は[ alter_VERSION_FUNCTIONNAME() ]の形式にすること
        // ・VERSION：更新バージョン
        // ・FUNCTIONNAME：ストアドプロシージャ名等
        private static void alter_11_0_90_tr_M事業区分Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
        {
            // トリガ
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("tr_M事業区分Update") +
                               " TRIGGER [dbo].[tr_M事業区分Update] ON [dbo].[M事業区分] " + "\r\n" +
                               "    AFTER UPDATE" + "\r\n" +
                               "AS" + "\r\n" +
                               "    --" + "\r\n" +
                               "    declare @tax int" + "\r\n" +
                               "    declare @tax_AllOrSingle int" + "\r\n" +
                               "" + "\r\n" +
                               "    select @tax = 消費税, @tax_AllOrSingle = 一括個別 from M法人設定" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    declare @事業区分ID int = 0" + "\r\n" +
                               "    declare @名称Before as nvarchar(30) = '' " + "\r\n" +
                               "    declare @名称After as nvarchar(30) = '' " + "\r\n" +
                               "    declare @略称Before as nvarchar(8) = '' " + "\r\n" +
                               "    declare @略称After as nvarchar(8) = '' " + "\r\n" +
                               "    declare @CDBefore as int = 0" + "\r\n" +
                               "    declare @CDAfter as int = 0" + "\r\n" +
                               "" + "\r\n" +
                               "    SELECT @名称Before = deleted.名称" + "\r\n" +
                               "        , @略称Before = deleted.略称" + "\r\n" +
                               "        , @CDBefore = deleted.DspID" + "\r\n" +
                               "    FROM deleted; " + "\r\n" +
                               "" + "\r\n" +
                               "    SELECT @事業区分ID = inserted.ID " + "\r\n" +
                               "        , @名称After = inserted.名称 " + "\r\n" +
                               "        , @略称After = inserted.略称" + "\r\n" +
                               "        , @CDAfter = inserted.DspID" + "\r\n" +
                               "    FROM inserted; " + "\r\n" +
                               "" + "\r\n" +
                               "    --insert into SqlErrLog (SqlString, ProcName) select '①', 'tr_M事業区分Update'" + "\r\n" +
                               "" + "\r\n" +
                               "    --変更なしの場合は抜ける" + "\r\n" +
                               "    IF NOT EXISTS (SELECT * FROM inserted INNER JOIN deleted ON inserted.ID = deleted.ID WHERE CASE WHEN (inserted.名称 = deleted.名称 AND inserted.略称 = deleted.略称 AND inserted.DspID = deleted.DspID) THEN 0 ELSE 1 END = 1) " + "\r\n" +
                               "        RETURN;" + "\r\n" +
                               "" + "\r\n" +
                               "--insert into SqlErrLog (SqlString, ProcName) select cast(@事業区分ID as nvarchar(50)), 'tr_M事業区分Update'" + "\r\n" +
                               "" + "\r\n" +
                               "    CREATE TABLE #Slip" + "\r\n" +
                               "    (" + "\r\n" +
                               "        id bigint," + "\r\n" +
                               "        EditNo int," + "\r\n" +
                               "    )" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO #Slip (id, EditNo)" + "\r\n" +
                               "    SELECT JournalInfo.JournalID" + "\r\n" +
                               "        , Max(JournalHistoryManagerInfo.EditNo) AS EditNo" + "\r\n" +
                               "    FROM (" + "\r\n" +
                               "        SELECT J仕訳Head.id AS JournalID" + "\r\n" +
                               "        FROM   J仕訳Head" + "\r\n" +
                               "        WHERE 事業区分ID IN (SELECT inserted.ID FROM inserted INNER JOIN deleted ON inserted.ID = deleted.ID WHERE CASE WHEN (inserted.名称 = deleted.名称 AND inserted.略称 = deleted.略称 AND inserted.DspID = deleted.DspID) THEN 0 ELSE 1 END = 1)" + "\r\n" +
                               "    ) AS JournalInfo" + "\r\n" +
                               "    INNER JOIN (" + "\r\n" +
                               "        SELECT J仕訳HistoryManager.id AS JournalID" + "\r\n" +
                               "            , MAX(ISNULL(J仕訳HistoryManager.EditNo, 0)) + 1 AS EditNo" + "\r\n" +
                               "        FROM J仕訳HistoryManager" + "\r\n" +
                               "        INNER JOIN(" + "\r\n" +
                               "            SELECT J仕訳HistoryManager.id AS JournalID" + "\r\n" +
                               "                , MAX(ISNULL(J仕訳HistoryManager.HistoryID,0)) AS MAXid" + "\r\n" +
                               "            FROM J仕訳HistoryManager" + "\r\n" +
                               "            WHERE J仕訳HistoryManager.EditNo = 0" + "\r\n" +
                               "                AND J仕訳HistoryManager.EditState = 1" + "\r\n" +
                               "            GROUP BY J仕訳HistoryManager.id" + "\r\n" +
                               "        ) AS JournalHistoryManagerMaxid ON J仕訳HistoryManager.id = JournalHistoryManagerMaxid.JournalID" + "\r\n" +
                               "            AND J仕訳HistoryManager.HistoryID >= JournalHistoryManagerMaxid.MAXid" + "\r\n" +
                               "        GROUP BY J仕訳HistoryManager.id" + "\r\n" +
                               "    ) AS JournalHistoryManagerInfo ON JournalInfo.JournalID = JournalHistoryManagerInfo.JournalID" + "\r\n" +
                               "    GROUP BY JournalInfo.JournalID" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    declare @RowCount as int = 0" + "\r\n" +
                               "    SELECT @RowCount = COUNT(*)" + "\r\n" +
                               "    FROM #Slip;" + "\r\n" +
                               "    if @RowCount = 0" + "\r\n" +
                               "        RETURN;" + "\r\n" +
                               "    declare @ClientName as nvarchar(max) =''" + "\r\n" +
                               "    SELECT @ClientName = HOST_NAME()" + "\r\n" +
                               "    declare @GlobalIPAddress as nvarchar(max) = ''" + "\r\n" +
                               "    SELECT @GlobalIPAddress = client_net_address" + "\r\n" +
                               "    FROM sys.dm_exec_connections" + "\r\n" +
                               "    WHERE session_id = @@SPID" + "\r\n" +
                               "    CREATE TABLE #JournalHistoryBefore" + "\r\n" +
                               "    (" + "\r\n" +
                               "        HistoryID bigint," + "\r\n" +
                               "        id bigint," + "\r\n" +
                               "    )" + "\r\n" +
                               "" + "\r\n" +
                               "    INSERT INTO #JournalHistoryBefore (HistoryID, id)" + "\r\n" +
                               "    SELECT MAX(J仕訳HistoryManager.HistoryID) AS HistoryID" + "\r\n" +
                               "        ,J仕訳HistoryManager.id" + "\r\n" +
                               "    FROM #Slip" + "\r\n" +
                               "    INNER JOIN J仕訳HistoryManager ON #Slip.id = J仕訳HistoryManager.id" + "\r\n" +
                               "    GROUP BY J仕訳HistoryManager.id" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳HistoryManager(" + "\r\n" +
                               "        id" + "\r\n" +
                               "        , 事業区分ID" + "\r\n" +
                               "        , 事業区分名" + "\r\n" +
                               "        , 伝票番号" + "\r\n" +
                               "        , 伝票日付" + "\r\n" +
                               "        , EditNo" + "\r\n" +
                               "        , EditState" + "\r\n" +
                               "        , ClientName" + "\r\n" +
                               "        , GlobalIPAddress" + "\r\n" +
                               "        , ins_date" + "\r\n" +
                               "        , ins_LoginUserID" + "\r\n" +
                               "        , 仮登録" + "\r\n" +
                               "        , 集計ID" + "\r\n" +
                               "        , SearchNo" + "\r\n" +
                               "        , Upd_method " + "\r\n" +
                               "    )" + "\r\n" +
                               "    SELECT J仕訳Head.id" + "\r\n" +
                               "        , 事業区分ID" + "\r\n" +
                               "        , CASE WHEN(J仕訳Head.事業区分ID = @事業区分ID) THEN @名称After" + "\r\n" +
                               "            ELSE M事業区分.名称" + "\r\n" +
                               "            END AS 事業区分名" + "\r\n" +
                               "        , J仕訳Head.伝票番号" + "\r\n" +
                               "        , J仕訳Head.伝票日付" + "\r\n" +
                               "        , #Slip.EditNo" + "\r\n" +
                               "        , 2 AS EditState" + "\r\n" +
                               "        , @ClientName" + "\r\n" +
                               "        , @GlobalIPAddress" + "\r\n" +
                               "        , SYSUTCDATETIME() AS ins_date" + "\r\n" +
                               "        , J仕訳Head.upd_UserID" + "\r\n" +
                               "        , J仕訳Head.仮登録" + "\r\n" +
                               "        , J仕訳Head.集計ID" + "\r\n" +
                               "        , J仕訳Head.SearchNo" + "\r\n" +
                               "        , 'tr_M事業区分Update'" + "\r\n" +
                               "    FROM #Slip" + "\r\n" +
                               "    INNER JOIN J仕訳Head ON #Slip.id = J仕訳Head.id" + "\r\n" +
                               "    INNER JOIN M事業区分 ON J仕訳Head.事業区分ID = M事業区分.ID" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    CREATE TABLE #JournalHistoryCurrent" + "\r\n" +
                               "    (" + "\r\n" +
                               "        HistoryID bigint," + "\r\n" +
                               "        id bigint," + "\r\n" +
                               "    )" + "\r\n" +
                               "" + "\r\n" +
                               "    INSERT INTO #JournalHistoryCurrent (HistoryID, id)" + "\r\n" +
                               "    SELECT MAX(J仕訳HistoryManager.HistoryID)" + "\r\n" +
                               "        , J仕訳HistoryManager.id" + "\r\n" +
                               "    FROM #Slip" + "\r\n" +
                               "    INNER JOIN J仕訳HistoryManager ON #Slip.id = J仕訳HistoryManager.id" + "\r\n" +
                               "    GROUP BY J仕訳HistoryManager.id" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳HeadHistory(HistoryID" + "\r\n" +
                               "        , EditBeforeAfter" + "\r\n" +
                               "        , id" + "\r\n" +
                               "        , 事業区分ID" + "\r\n" +
                               "        , 事業区分CD" + "\r\n" +
                               "        , 事業区分名" + "\r\n" +
                               "        , 伝票種類" + "\r\n" +
                               "        , 伝票番号" + "\r\n" +
                               "        , 証憑番号" + "\r\n" +
                               "        , 伝票日付" + "\r\n" +
                               "        , 集計ID" + "\r\n" +
                               "        , 明細行数K" + "\r\n" +
                               "        , 明細行数S" + "\r\n" +
                               "        , 仮登録" + "\r\n" +
                               "        , 付箋" + "\r\n" +
                               "        , 借方用相手事業区分ID" + "\r\n" +
                               "        , 貸方用相手事業区分ID" + "\r\n" +
                               "        , 借方用相手科目" + "\r\n" +
                               "        , 貸方用相手科目" + "\r\n" +
                               "        , 借方用相手補助" + "\r\n" +
                               "        , 貸方用相手補助" + "\r\n" +
                               "        , 修正中" + "\r\n" +
                               "        , 資金収支手入力" + "\r\n" +
                               "        , 借方用相手事業区分IDS" + "\r\n" +
                               "        , 貸方用相手事業区分IDS" + "\r\n" +
                               "        , 借方用相手科目S" + "\r\n" +
                               "        , 貸方用相手科目S" + "\r\n" +
                               "        , 伺書連動FLG" + "\r\n" +
                               "        , 確定" + "\r\n" +
                               "        , 摘要1" + "\r\n" +
                               "        , 摘要2" + "\r\n" +
                               "        , 借方用相手補助S" + "\r\n" +
                               "        , 貸方用相手補助S" + "\r\n" +
                               "        , 按分" + "\r\n" +
                               "        , ImportID" + "\r\n" +
                               "        , Allocation_id" + "\r\n" +
                               "        , ReverseSlip" + "\r\n" +
                               "        , SearchNo" + "\r\n" +
                               "        , UsedSW" + "\r\n" +
                               "        , ins_UserID" + "\r\n" +
                               "        , upd_UserID" + "\r\n" +
                               "        , ins_date" + "\r\n" +
                               "        , upd_date)" + "\r\n" +
                               "    SELECT #JournalHistoryCurrent.HistoryID" + "\r\n" +
                               "        , 1" + "\r\n" +
                               "        , JournalHeadHistoryInfo.id" + "\r\n" +
                               "        , 事業区分ID" + "\r\n" +
                               "        , 事業区分CD" + "\r\n" +
                               "        , 事業区分名" + "\r\n" +
                               "        , 伝票種類" + "\r\n" +
                               "        , 伝票番号" + "\r\n" +
                               "        , 証憑番号" + "\r\n" +
                               "        , 伝票日付" + "\r\n" +
                               "        , 集計ID" + "\r\n" +
                               "        , 明細行数K" + "\r\n" +
                               "        , 明細行数S" + "\r\n" +
                               "        , 仮登録" + "\r\n" +
                               "        , 付箋" + "\r\n" +
                               "        , 借方用相手事業区分ID" + "\r\n" +
                               "        , 貸方用相手事業区分ID" + "\r\n" +
                               "        , 借方用相手科目" + "\r\n" +
                               "        , 貸方用相手科目" + "\r\n" +
                               "        , 借方用相手補助" + "\r\n" +
                               "        , 貸方用相手補助" + "\r\n" +
                               "        , 修正中" + "\r\n" +
                               "        , 資金収支手入力" + "\r\n" +
                               "        , 借方用相手事業区分IDS" + "\r\n" +
                               "        , 貸方用相手事業区分IDS" + "\r\n" +
                               "        , 借方用相手科目S" + "\r\n" +
                               "        , 貸方用相手科目S" + "\r\n" +
                               "        , 伺書連動FLG" + "\r\n" +
                               "        , 確定" + "\r\n" +
                               "        , 摘要1" + "\r\n" +
                               "        , 摘要2" + "\r\n" +
                               "        , 借方用相手補助S" + "\r\n" +
                               "        , 貸方用相手補助S" + "\r\n" +
                               "        , 按分" + "\r\n" +
                               "        , ImportID" + "\r\n" +
                               "        , Allocation_id" + "\r\n" +
                               "        , ReverseSlip" + "\r\n" +
                               "        , SearchNo" + "\r\n" +
                               "        , UsedSW" + "\r\n" +
                               "        , ins_UserID" + "\r\n" +
                               "        , upd_UserID" + "\r\n" +
                               "        , ins_date" + "\r\n" +
                               "        , upd_date" + "\r\n" +
                               "    FROM #JournalHistoryCurrent" + "\r\n" +
                               "    INNER JOIN (" + "\r\n" +
                               "        SELECT *" + "\r\n" +
                               "        FROM J仕訳HeadHistory" + "\r\n" +
                               "        WHERE J仕訳HeadHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore)" + "\r\n" +
                               "        AND J仕訳HeadHistory.EditBeforeAfter = 2" + "\r\n" +
                               "    ) AS JournalHeadHistoryInfo ON  #JournalHistoryCurrent.id = JournalHeadHistoryInfo.id" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳HeadHistory(HistoryID" + "\r\n" +
                               "        , EditBeforeAfter" + "\r\n" +
                               "        , id" + "\r\n" +
                               "        , 事業区分ID" + "\r\n" +
                               "        , 事業区分CD" + "\r\n" +
                               "        , 事業区分名" + "\r\n" +
                               "        , 伝票種類" + "\r\n" +
                               "        , 伝票番号" + "\r\n" +
                               "        , 証憑番号" + "\r\n" +
                               "        , 伝票日付" + "\r\n" +
                               "        , 集計ID" + "\r\n" +
                               "        , 明細行数K" + "\r\n" +
                               "        , 明細行数S" + "\r\n" +
                               "        , 仮登録" + "\r\n" +
                               "        , 付箋" + "\r\n" +
                               "        , 借方用相手事業区分ID" + "\r\n" +
                               "        , 貸方用相手事業区分ID" + "\r\n" +
                               "        , 借方用相手科目" + "\r\n" +
                               "        , 貸方用相手科目" + "\r\n" +
                               "        , 借方用相手補助" + "\r\n" +
                               "        , 貸方用相手補助" + "\r\n" +
                               "        , 修正中" + "\r\n" +
                               "        , 資金収支手入力" + "\r\n" +
                               "        , 借方用相手事業区分IDS" + "\r\n" +
                               "        , 貸方用相手事業区分IDS" + "\r\n" +
                               "        , 借方用相手科目S" + "\r\n" +
                               "        , 貸方用相手科目S" + "\r\n" +
                               "        , 伺書連動FLG" + "\r\n" +
                               "        , 確定" + "\r\n" +
                               "        , 摘要1" + "\r\n" +
                               "        , 摘要2" + "\r\n" +
                               "        , 借方用相手補助S" + "\r\n" +
                               "        , 貸方用相手補助S" + "\r\n" +
                               "        , 按分" + "\r\n" +
                               "        , ImportID" + "\r\n" +
                               "        , Allocation_id" + "\r\n" +
                               "        , ReverseSlip" + "\r\n" +
                               "        , SearchNo" + "\r\n" +
                               "        , UsedSW" + "\r\n" +
                               "        , ins_UserID" + "\r\n" +
                               "        , upd_UserID" + "\r\n" +
                               "        , ins_date" + "\r\n" +
                               "        , upd_date)" + "\r\n" +
                               "    SELECT #JournalHistoryCurrent.HistoryID" + "\r\n" +
                               "        , 2" + "\r\n" +
                               "        , J仕訳Head.id" + "\r\n" +
                               "        , 事業区分ID" + "\r\n" +
                               "        , CASE WHEN(J仕訳Head.事業区分ID = @事業区分ID) THEN @CDAfter" + "\r\n" +
                               "            ELSE M事業区分.DspID" + "\r\n" +
                               "            END" + "\r\n" +
                               "        , CASE WHEN(J仕訳Head.事業区分ID = @事業区分ID) THEN @名称After" + "\r\n" +
                               "            ELSE M事業区分.名称" + "\r\n" +
                               "            END AS 事業区分名" + "\r\n" +
                               "        , 伝票種類" + "\r\n" +
                               "        , 伝票番号" + "\r\n" +
                               "        , 証憑番号" + "\r\n" +
                               "        , 伝票日付" + "\r\n" +
                               "        , 集計ID" + "\r\n" +
                               "        , 明細行数K" + "\r\n" +
                               "        , 明細行数S" + "\r\n" +
                               "        , 仮登録" + "\r\n" +
                               "        , 付箋" + "\r\n" +
                               "        , 借方用相手事業区分ID" + "\r\n" +
                               "        , 貸方用相手事業区分ID" + "\r\n" +
                               "        , 借方用相手科目" + "\r\n" +
                               "        , 貸方用相手科目" + "\r\n" +
                               "        , 借方用相手補助" + "\r\n" +
                               "        , 貸方用相手補助" + "\r\n" +
                               "        , J仕訳Head.修正中" + "\r\n" +
                               "        , 資金収支手入力" + "\r\n" +
                               "        , 借方用相手事業区分IDS" + "\r\n" +
                               "        , 貸方用相手事業区分IDS" + "\r\n" +
                               "        , 借方用相手科目S" + "\r\n" +
                               "        , 貸方用相手科目S" + "\r\n" +
                               "        , 伺書連動FLG" + "\r\n" +
                               "        , 確定" + "\r\n" +
                               "        , 摘要1" + "\r\n" +
                               "        , 摘要2" + "\r\n" +
                               "        , 借方用相手補助S" + "\r\n" +
                               "        , 貸方用相手補助S" + "\r\n" +
                               "        , 按分" + "\r\n" +
                               "        , ImportID" + "\r\n" +
                               "        , Allocation_id" + "\r\n" +
                               "        , ReverseSlip" + "\r\n" +
                               "        , SearchNo" + "\r\n" +
                               "        , UsedSW" + "\r\n" +
                               "        , ins_UserID" + "\r\n" +
                               "        , upd_UserID" + "\r\n" +
                               "        , ins_date" + "\r\n" +
                               "        , upd_date" + "\r\n" +
                               "    FROM #JournalHistoryCurrent" + "\r\n" +
                               "    INNER JOIN J仕訳Head ON #JournalHistoryCurrent.id = J仕訳Head.id " + "\r\n" +
                               "    INNER JOIN M事業区分 ON J仕訳Head.事業区分ID = M事業区分.ID" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳BodyKHistory([HistoryID]" + "\r\n" +
                               "        ,[EditBeforeAfter]" + "\r\n" +
                               "        ,[row_no]" + "\r\n" +
                               "        ,[id]" + "\r\n" +
                               "        ,[Seq]" + "\r\n" +
                               "        ,[DrItemID]" + "\r\n" +
                               "        ,[DrItemCD]" + "\r\n" +
                               "        ,[DrItemName]" + "\r\n" +
                               "        ,[DrItemNameShort]" + "\r\n" +
                               "        ,[DrItemNameDsp]" + "\r\n" +
                               "        ,[DrHojyoID]" + "\r\n" +
                               "        ,[DrHojyoCD]" + "\r\n" +
                               "        ,[DrHojyoName]" + "\r\n" +
                               "        ,[DrHojyoNameShort]" + "\r\n" +
                               "        ,[借金額]" + "\r\n" +
                               "        ,[CrItemID]" + "\r\n" +
                               "        ,[CrItemCD]" + "\r\n" +
                               "        ,[CrItemName]" + "\r\n" +
                               "        ,[CrItemNameShort]" + "\r\n" +
                               "        ,[CrItemNameDsp]" + "\r\n" +
                               "        ,[CrHojyoID]" + "\r\n" +
                               "        ,[CrHojyoCD]" + "\r\n" +
                               "        ,[CrHojyoName]" + "\r\n" +
                               "        ,[CrHojyoNameShort]" + "\r\n" +
                               "        ,[貸金額]" + "\r\n" +
                               "        ,[摘要1]" + "\r\n" +
                               "        ,[摘要2]" + "\r\n" +
                               "        ,[借取引先ID]" + "\r\n" +
                               "        ,[貸取引先ID]" + "\r\n" +
                               "        ,[借消費税ID]" + "\r\n" +
                               "        ,[借消費税名]" + "\r\n" +
                               "        ,[借消費税略称]" + "\r\n" +
                               "        ,[貸消費税ID]" + "\r\n" +
                               "        ,[貸消費税名]" + "\r\n" +
                               "        ,[貸消費税略称]" + "\r\n" +
                               "        ,[借取引先名]" + "\r\n" +
                               "        ,[貸取引先名]" + "\r\n" +
                               "        ,[DrInvoiceSegType]" + "\r\n" +
                               "        ,[DrInvoiceSegName]" + "\r\n" +
                               "        ,[DrInvoiceSegNameShort]" + "\r\n" +
                               "        ,[CrInvoiceSegType]" + "\r\n" +
                               "        ,[CrInvoiceSegName]" + "\r\n" +
                               "        ,[CrInvoiceSegNameShort]" + "\r\n" +
                               "        , [DrPayeeCD]" + "\r\n" +
                               "        , [CrPayeeCD]" + "\r\n" +
                               "        , [DrPayeeNM]" + "\r\n" +
                               "        , [CrPayeeNM]" + "\r\n" +
                               "        , [DrPayeeNMS]" + "\r\n" +
                               "        , [CrPayeeNMS]" + "\r\n" +
                               "    )" + "\r\n" +
                               "    SELECT #JournalHistoryCurrent.HistoryID" + "\r\n" +
                               "        ,1" + "\r\n" +
                               "        ,JournalBodyHistoryInfo.row_no" + "\r\n" +
                               "        ,JournalBodyHistoryInfo.id" + "\r\n" +
                               "        ,Seq" + "\r\n" +
                               "        ,DrItemID" + "\r\n" +
                               "        ,DrItemCD" + "\r\n" +
                               "        ,DrItemName" + "\r\n" +
                               "        ,DrItemNameShort" + "\r\n" +
                               "        ,DrItemNameDsp" + "\r\n" +
                               "        ,DrHojyoID" + "\r\n" +
                               "        ,DrHojyoCD" + "\r\n" +
                               "        ,DrHojyoName" + "\r\n" +
                               "        ,DrHojyoNameShort" + "\r\n" +
                               "        ,借金額" + "\r\n" +
                               "        ,CrItemID" + "\r\n" +
                               "        ,CrItemCD" + "\r\n" +
                               "        ,CrItemName" + "\r\n" +
                               "        ,CrItemNameShort" + "\r\n" +
                               "        ,CrItemNameDsp" + "\r\n" +
                               "        ,CrHojyoID" + "\r\n" +
                               "        ,CrHojyoCD" + "\r\n" +
                               "        ,CrHojyoName" + "\r\n" +
                               "        ,CrHojyoNameShort" + "\r\n" +
                               "        ,貸金額" + "\r\n" +
                               "        ,摘要1" + "\r\n" +
                               "        ,摘要2" + "\r\n" +
                               "        ,借取引先ID" + "\r\n" +
                               "        ,貸取引先ID" + "\r\n" +
                               "        ,借消費税ID" + "\r\n" +
                               "        ,借消費税名" + "\r\n" +
                               "        ,借消費税略称" + "\r\n" +
                               "        ,貸消費税ID" + "\r\n" +
                               "        ,貸消費税名" + "\r\n" +
                               "        ,貸消費税略称" + "\r\n" +
                               "        ,借取引先名" + "\r\n" +
                               "        ,貸取引先名" + "\r\n" +
                               "        ,[DrInvoiceSegType]" + "\r\n" +
                               "        ,[DrInvoiceSegName]" + "\r\n" +
                               "        ,[DrInvoiceSegNameShort]" + "\r\n" +
                               "        ,[CrInvoiceSegType]" + "\r\n" +
                               "        ,[CrInvoiceSegName]" + "\r\n" +
                               "        ,[CrInvoiceSegNameShort]" + "\r\n" +
                               "        , [DrPayeeCD]" + "\r\n" +
                               "        , [CrPayeeCD]" + "\r\n" +
                               "        , [DrPayeeNM]" + "\r\n" +
                               "        , [CrPayeeNM]" + "\r\n" +
                               "        , [DrPayeeNMS]" + "\r\n" +
                               "        , [CrPayeeNMS]" + "\r\n" +
                               "    FROM #JournalHistoryCurrent" + "\r\n" +
                               "    INNER JOIN (" + "\r\n" +
                               "        SELECT *" + "\r\n" +
                               "        FROM J仕訳BodyKHistory" + "\r\n" +
                               "        WHERE J仕訳BodyKHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore)" + "\r\n" +
                               "        AND J仕訳BodyKHistory.EditBeforeAfter = 2" + "\r\n" +
                               "    ) AS JournalBodyHistoryInfo ON #JournalHistoryCurrent.id = JournalBodyHistoryInfo.id" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳BodyKHistory([HistoryID]" + "\r\n" +
                               "        ,[EditBeforeAfter]" + "\r\n" +
                               "        ,[row_no]" + "\r\n" +
                               "        ,[id]" + "\r\n" +
                               "        ,[Seq]" + "\r\n" +
                               "        ,[DrItemID]" + "\r\n" +
                               "        ,[DrItemCD]" + "\r\n" +
                               "        ,[DrItemName]" + "\r\n" +
                               "        ,[DrItemNameShort]" + "\r\n" +
                               "        ,[DrItemNameDsp]" + "\r\n" +
                               "        ,[DrHojyoID]" + "\r\n" +
                               "        ,[DrHojyoCD]" + "\r\n" +
                               "        ,[DrHojyoName]" + "\r\n" +
                               "        ,[DrHojyoNameShort]" + "\r\n" +
                               "        ,[借金額]" + "\r\n" +
                               "        ,[CrItemID]" + "\r\n" +
                               "        ,[CrItemCD]" + "\r\n" +
                               "        ,[CrItemName]" + "\r\n" +
                               "        ,[CrItemNameShort]" + "\r\n" +
                               "        ,[CrItemNameDsp]" + "\r\n" +
                               "        ,[CrHojyoID]" + "\r\n" +
                               "        ,[CrHojyoCD]" + "\r\n" +
                               "        ,[CrHojyoName]" + "\r\n" +
                               "        ,[CrHojyoNameShort]" + "\r\n" +
                               "        ,[貸金額]" + "\r\n" +
                               "        ,[摘要1]" + "\r\n" +
                               "        ,[摘要2]" + "\r\n" +
                               "        ,[借取引先ID]" + "\r\n" +
                               "        ,[貸取引先ID]" + "\r\n" +
                               "        ,[借消費税ID]" + "\r\n" +
                               "        ,[借消費税名]" + "\r\n" +
                               "        ,[借消費税略称]" + "\r\n" +
                               "        ,[貸消費税ID]" + "\r\n" +
                               "        ,[貸消費税名]" + "\r\n" +
                               "        ,[貸消費税略称]" + "\r\n" +
                               "        ,[借取引先名]" + "\r\n" +
                               "        ,[貸取引先名]" + "\r\n" +
                               "        ,[DrInvoiceSegType]" + "\r\n" +
                               "        ,[DrInvoiceSegName]" + "\r\n" +
                               "        ,[DrInvoiceSegNameShort]" + "\r\n" +
                               "        ,[CrInvoiceSegType]" + "\r\n" +
                               "        ,[CrInvoiceSegName]" + "\r\n" +
                               "        ,[CrInvoiceSegNameShort]" + "\r\n" +
                               "        , [DrPayeeCD]" + "\r\n" +
                               "        , [CrPayeeCD]" + "\r\n" +
                               "        , [DrPayeeNM]" + "\r\n" +
                               "        , [CrPayeeNM]" + "\r\n" +
                               "        , [DrPayeeNMS]" + "\r\n" +
                               "        , [CrPayeeNMS]" + "\r\n" +
                               "    )" + "\r\n" +
                               "    SELECT #JournalHistoryCurrent.HistoryID" + "\r\n" +
                               "        ,2" + "\r\n" +
                               "        ,ROW_NUMBER() OVER(PARTITION BY #JournalHistoryCurrent.HistoryID ORDER BY J仕訳BodyK.Seq ASC) AS row_no" + "\r\n" +
                               "        , J仕訳BodyK.id" + "\r\n" +
                               "        , J仕訳BodyK.Seq" + "\r\n" +
                               "        , J仕訳BodyK.DrItemID" + "\r\n" +
                               "        , DrItem.入力ID" + "\r\n" +
                               "        , DrItem.名称" + "\r\n" +
                               "        , DrItem.略称" + "\r\n" +
                               "        , DrItem.科目表示用" + "\r\n" +
                               "        , J仕訳BodyK.DrHojyoID" + "\r\n" +
                               "        , DrHojyo.HojyoCD" + "\r\n" +
                               "        , DrHojyo.名称" + "\r\n" +
                               "        , DrHojyo.略称" + "\r\n" +
                               "        , J仕訳BodyK.借金額" + "\r\n" +
                               "        , J仕訳BodyK.CrItemID" + "\r\n" +
                               "        , CrItem.入力ID" + "\r\n" +
                               "        , CrItem.名称" + "\r\n" +
                               "        , CrItem.略称" + "\r\n" +
                               "        , CrItem.科目表示用" + "\r\n" +
                               "        , J仕訳BodyK.CrHojyoID" + "\r\n" +
                               "        , CrHojyo.HojyoCD" + "\r\n" +
                               "        , CrHojyo.名称" + "\r\n" +
                               "        , CrHojyo.略称" + "\r\n" +
                               "        , J仕訳BodyK.貸金額" + "\r\n" +
                               "        , J仕訳BodyK.摘要1" + "\r\n" +
                               "        , J仕訳BodyK.摘要2" + "\r\n" +
                               "        , J仕訳BodyK.借取引先ID" + "\r\n" +
                               "        , J仕訳BodyK.貸取引先ID" + "\r\n" +
                               "        , J仕訳BodyK.借消費税ID" + "\r\n" +
                               "        --, case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n" +
                               "        --		then DrTax.一括名称" + "\r\n" +
                               "        --		else" + "\r\n" +
                               "        --			case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n" +
                               "        --				then DrTax.個別名称" + "\r\n" +
                               "        --				else" + "\r\n" +
                               "        --					case when @tax = 2" + "\r\n" +
                               "        --						then DrTax.簡易名称" + "\r\n" +
                               "        --						else" + "\r\n" +
                               "        --				''" + "\r\n" +
                               "        --					end" + "\r\n" +
                               "        --			end" + "\r\n" +
                               "        --	end as [借消費税名]" + "\r\n" +
                               "        , case when 0 < ISNULL(J仕訳BodyK.借消費税ID, 0)" + "\r\n" +
                               "            then" + "\r\n" +
                               "                case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n" +
                               "                    then DrTax.一括名称" + "\r\n" +
                               "                    else" + "\r\n" +
                               "                        case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n" +
                               "                            then DrTax.個別名称" + "\r\n" +
                               "                            else" + "\r\n" +
                               "                                case when @tax = 2" + "\r\n" +
                               "                                    then DrTax.簡易名称" + "\r\n" +
                               "                                    else" + "\r\n" +
                               "                                        ''" + "\r\n" +
                               "                                    end" + "\r\n" +
                               "                            end" + "\r\n" +
                               "                    end" + "\r\n" +
                               "            else" + "\r\n" +
                               "                ''" + "\r\n" +
                               "            end as [借消費税名]" + "\r\n" +
                               "        , case when 0 < ISNULL(J仕訳BodyK.借消費税ID, 0)" + "\r\n" +
                               "            then" + "\r\n" +
                               "                case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n" +
                               "                    then DrTax.一括略称" + "\r\n" +
                               "                    else" + "\r\n" +
                               "                        case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n" +
                               "                            then DrTax.個別略称" + "\r\n" +
                               "                            else" + "\r\n" +
                               "                                case when @tax = 2" + "\r\n" +
                               "                                    then DrTax.簡易略称" + "\r\n" +
                               "                                    else" + "\r\n" +
                               "                                        ''" + "\r\n" +
                               "                                    end" + "\r\n" +
                               "                            end" + "\r\n" +
                               "                    end" + "\r\n" +
                               "            else" + "\r\n" +
                               "                ''" + "\r\n" +
                               "            end as [借消費税略称]" + "\r\n" +
                               "        , J仕訳BodyK.貸消費税ID" + "\r\n" +
                               "        --, case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n" +
                               "        --		then CrTax.一括名称" + "\r\n" +
                               "        --		else" + "\r\n" +
                               "        --			case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n" +
                               "        --				then CrTax.個別名称" + "\r\n" +
                               "        --				else" + "\r\n" +
                               "        --					case when @tax = 2" + "\r\n" +
                               "        --						then CrTax.簡易名称" + "\r\n" +
                               "        --						else" + "\r\n" +
                               "        --				''" + "\r\n" +
                               "        --					end" + "\r\n" +
                               "        --			end" + "\r\n" +
                               "        --	end as [貸消費税名]" + "\r\n" +
                               "        , case when 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0)" + "\r\n" +
                               "            then" + "\r\n" +
                               "                case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n" +
                               "                    then CrTax.一括名称" + "\r\n" +
                               "                    else" + "\r\n" +
                               "                        case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n" +
                               "                            then CrTax.個別名称" + "\r\n" +
                               "                            else" + "\r\n" +
                               "                                case when @tax = 2" + "\r\n" +
                               "                                    then CrTax.簡易名称" + "\r\n" +
                               "                                    else" + "\r\n" +
                               "                                        ''" + "\r\n" +
                               "                                    end" + "\r\n" +
                               "                            end" + "\r\n" +
                               "                    end" + "\r\n" +
                               "                else" + "\r\n" +
                               "                    ''" + "\r\n" +
                               "                end as 貸消費税名" + "\r\n" +
                               "        , case when 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0)" + "\r\n" +
                               "            then" + "\r\n" +
                               "                case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n" +
                               "                    then CrTax.一括略称" + "\r\n" +
                               "                    else" + "\r\n" +
                               "                        case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n" +
                               "                            then CrTax.個別略称" + "\r\n" +
                               "                            else" + "\r\n" +
                               "                                case when @tax = 2" + "\r\n" +
                               "                                    then CrTax.簡易略称" + "\r\n" +
                               "                                    else" + "\r\n" +
                               "                                    	''" + "\r\n" +
                               "                                end" + "\r\n" +
                               "                        end" + "\r\n" +
                               "                end" + "\r\n" +
                               "            else" + "\r\n" +
                               "                ''" + "\r\n" +
                               "            end as [貸消費税略称]" + "\r\n" +
                               "        , J仕訳BodyK.借取引先名" + "\r\n" +
                               "        , J仕訳BodyK.貸取引先名" + "\r\n" +
                               "        , J仕訳BodyK.DrInvoiceSegType" + "\r\n" +
                               "        , DrInvoice.InvoiceSegName" + "\r\n" +
                               "        , DrInvoice.InvoiceSegNameShort" + "\r\n" +
                               "        , J仕訳BodyK.CrInvoiceSegType" + "\r\n" +
                               "        , CrInvoice.InvoiceSegName" + "\r\n" +
                               "        , CrInvoice.InvoiceSegNameShort" + "\r\n" +
                               "        , DrPayee.CD AS DrPayeeCD" + "\r\n" +
                               "        , CrPayee.CD AS CrPayeeCD" + "\r\n" +
                               "        , DrPayee.Name AS DrPayeeNM" + "\r\n" +
                               "        , CrPayee.Name AS CrPayeeNM" + "\r\n" +
                               "        , DrPayee.NameShort AS DrPayeeNMS" + "\r\n" +
                               "        , CrPayee.NameShort AS CrPayeeNMS" + "\r\n" +
                               "    FROM #JournalHistoryCurrent" + "\r\n" +
                               "    INNER JOIN J仕訳BodyK ON #JournalHistoryCurrent.id = J仕訳BodyK.id" + "\r\n" +
                               "    LEFT JOIN M科目 AS DrItem ON J仕訳BodyK.DrItemID = DrItem.ItemID" + "\r\n" +
                               "    LEFT JOIN M補助 AS DrHojyo ON J仕訳BodyK.DrHojyoID = DrHojyo.HojyoID" + "\r\n" +
                               "    LEFT JOIN M消費税 AS DrTax ON J仕訳BodyK.借消費税ID = DrTax.ID" + "\r\n" +
                               "    LEFT JOIN M取引先 AS DrPayee ON J仕訳BodyK.借取引先ID = DrPayee.ID" + "\r\n" +
                               "    LEFT JOIN M請求書区分 AS DrInvoice ON J仕訳BodyK.DrInvoiceSegType = DrInvoice.InvoiceSegType" + "\r\n" +
                               "    LEFT JOIN M科目 AS CrItem ON J仕訳BodyK.CrItemID = CrItem.ItemID" + "\r\n" +
                               "    LEFT JOIN M補助 AS CrHojyo ON J仕訳BodyK.CrHojyoID = CrHojyo.HojyoID" + "\r\n" +
                               "    LEFT JOIN M消費税 AS CrTax ON J仕訳BodyK.貸消費税ID = CrTax.ID" + "\r\n" +
                               "    LEFT JOIN M取引先 AS CrPayee ON J仕訳BodyK.貸取引先ID = CrPayee.ID" + "\r\n" +
                               "    LEFT JOIN M請求書区分 AS CrInvoice ON J仕訳BodyK.CrInvoiceSegType = CrInvoice.InvoiceSegType" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳BodySHistory([HistoryID]" + "\r\n" +
                               "        ,[EditBeforeAfter]" + "\r\n" +
                               "        ,[row_no]" + "\r\n" +
                               "        ,[id]" + "\r\n" +
                               "        ,[Seq]" + "\r\n" +
                               "        ,[DrItemID]" + "\r\n" +
                               "        ,[DrItemCD]" + "\r\n" +
                               "        ,[DrItemName]" + "\r\n" +
                               "        ,[DrHojyoID]" + "\r\n" +
                               "        ,[DrHojyoCD]" + "\r\n" +
                               "        ,[DrHojyoName]" + "\r\n" +
                               "        ,[借金額]" + "\r\n" +
                               "        ,[CrItemID]" + "\r\n" +
                               "        ,[CrItemCD]" + "\r\n" +
                               "        ,[CrItemName]" + "\r\n" +
                               "        ,[CrHojyoID]" + "\r\n" +
                               "        ,[CrHojyoCD]" + "\r\n" +
                               "        ,[CrHojyoName]" + "\r\n" +
                               "        ,[貸金額]" + "\r\n" +
                               "        ,[摘要1]" + "\r\n" +
                               "        ,[摘要2])" + "\r\n" +
                               "    SELECT #JournalHistoryCurrent.HistoryID" + "\r\n" +
                               "        ,1" + "\r\n" +
                               "        ,JournalBodyHistoryInfo.row_no" + "\r\n" +
                               "        ,JournalBodyHistoryInfo.id" + "\r\n" +
                               "        ,Seq" + "\r\n" +
                               "        ,DrItemID" + "\r\n" +
                               "        ,DrItemCD" + "\r\n" +
                               "        ,DrItemName" + "\r\n" +
                               "        ,DrHojyoID" + "\r\n" +
                               "        ,DrHojyoCD" + "\r\n" +
                               "        ,DrHojyoName" + "\r\n" +
                               "        ,借金額" + "\r\n" +
                               "        ,CrItemID" + "\r\n" +
                               "        ,CrItemCD" + "\r\n" +
                               "        ,CrItemName" + "\r\n" +
                               "        ,CrHojyoID" + "\r\n" +
                               "        ,CrHojyoCD" + "\r\n" +
                               "        ,CrHojyoName" + "\r\n" +
                               "        ,貸金額" + "\r\n" +
                               "        ,摘要1" + "\r\n" +
                               "        ,摘要2" + "\r\n" +
                               "    FROM #JournalHistoryCurrent" + "\r\n" +
                               "    INNER JOIN (" + "\r\n" +
                               "        SELECT *" + "\r\n" +
                               "        FROM J仕訳BodySHistory" + "\r\n" +
                               "        WHERE J仕訳BodySHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore)" + "\r\n" +
                               "        AND J仕訳BodySHistory.EditBeforeAfter = 2" + "\r\n" +
                               "    ) AS JournalBodyHistoryInfo ON #JournalHistoryCurrent.id = JournalBodyHistoryInfo.id" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    INSERT INTO J仕訳BodySHistory([HistoryID]" + "\r\n" +
                               "        , [EditBeforeAfter]" + "\r\n" +
                               "        , [row_no]" + "\r\n" +
                               "        , [id]" + "\r\n" +
                               "        , [Seq]" + "\r\n" +
                               "        , [DrItemID]" + "\r\n" +
                               "        , [DrItemCD]" + "\r\n" +
                               "        , [DrItemName]" + "\r\n" +
                               "        , [DrHojyoID]" + "\r\n" +
                               "        , [DrHojyoCD]" + "\r\n" +
                               "        , [DrHojyoName]" + "\r\n" +
                               "        , [借金額]" + "\r\n" +
                               "        , [CrItemID]" + "\r\n" +
                               "        , [CrItemCD]" + "\r\n" +
                               "        , [CrItemName]" + "\r\n" +
                               "        , [CrHojyoID]" + "\r\n" +
                               "        , [CrHojyoCD]" + "\r\n" +
                               "        , [CrHojyoName]" + "\r\n" +
                               "        , [貸金額]" + "\r\n" +
                               "        , [摘要1]" + "\r\n" +
                               "        , [摘要2])" + "\r\n" +
                               "    SELECT #JournalHistoryCurrent.HistoryID" + "\r\n" +
                               "       ,2" + "\r\n" +
                               "       ,ROW_NUMBER() OVER(PARTITION BY #JournalHistoryCurrent.HistoryID ORDER BY J仕訳BodyS.Seq ASC) AS row_no" + "\r\n" +
                               "        , J仕訳BodyS.id" + "\r\n" +
                               "        , J仕訳BodyS.Seq" + "\r\n" +
                               "        , J仕訳BodyS.DrItemID" + "\r\n" +
                               "        , DrItem.入力ID" + "\r\n" +
                               "        , DrItem.名称" + "\r\n" +
                               "        , J仕訳BodyS.DrHojyoID" + "\r\n" +
                               "        , DrHojyo.HojyoCD" + "\r\n" +
                               "        , DrHojyo.名称" + "\r\n" +
                               "        , J仕訳BodyS.借金額" + "\r\n" +
                               "        , J仕訳BodyS.CrItemID" + "\r\n" +
                               "        , CrItem.入力ID" + "\r\n" +
                               "        , CrItem.名称" + "\r\n" +
                               "        , J仕訳BodyS.CrHojyoID" + "\r\n" +
                               "        , CrHojyo.HojyoCD" + "\r\n" +
                               "        , CrHojyo.名称" + "\r\n" +
                               "        , J仕訳BodyS.貸金額" + "\r\n" +
                               "        , J仕訳BodyS.摘要1" + "\r\n" +
                               "        , J仕訳BodyS.摘要2" + "\r\n" +
                               "    FROM #JournalHistoryCurrent" + "\r\n" +
                               "    INNER JOIN J仕訳BodyS ON #JournalHistoryCurrent.id = J仕訳BodyS.id" + "\r\n" +
                               "    LEFT JOIN M科目 AS DrItem ON J仕訳BodyS.DrItemID = DrItem.ItemID" + "\r\n" +
                               "    LEFT JOIN M補助 AS DrHojyo ON J仕訳BodyS.DrHojyoID = DrHojyo.HojyoID" + "\r\n" +
                               "    LEFT JOIN M科目 AS CrItem ON J仕訳BodyS.CrItemID = CrItem.ItemID" + "\r\n" +
                               "    LEFT JOIN M補助 AS CrHojyo ON J仕訳BodyS.CrHojyoID = CrHojyo.HojyoID" + "\r\n" +
                               "" + "\r\n" +
                               "    --" + "\r\n" +
                               "    if EXISTS(SELECT * FROM JournalFileDetailHistory" + "\r\n" +
                               "			WHERE JournalFileDetailHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore)" + "\r\n" +
                               "			AND   JournalFileDetailHistory.EditBeforeAfter = 2)" + "\r\n" +
                               "    begin" + "\r\n" +
                               "        INSERT INTO JournalFileDetailHistory(" + "\r\n" +
                               "            HistoryID," + "\r\n" +
                               "            EditBeforeAfter," + "\r\n" +
                               "            FileNo," + "\r\n" +
                               "            EditNo," + "\r\n" +
                               "            BranchNo," + "\r\n" +
                               "            id," + "\r\n" +
                               "            FileID," + "\r\n" +
                               "            Kubun," + "\r\n" +
                               "            documentKind," + "\r\n" +
                               "            PayeeID," + "\r\n" +
                               "            PayeeName," + "\r\n" +
                               "            InvoiceNo," + "\r\n" +
                               "            TorihikiYMD," + "\r\n" +
                               "            JyuryoYMD," + "\r\n" +
                               "            MnyinputSW," + "\r\n" +
                               "            Mny1," + "\r\n" +
                               "            Mny2," + "\r\n" +
                               "            Mny3," + "\r\n" +
                               "            Mny4," + "\r\n" +
                               "            Mny5," + "\r\n" +
                               "            Biko," + "\r\n" +
                               "            HorizontalResolution," + "\r\n" +
                               "            VerticalResolution," + "\r\n" +
                               "            pixelWidth," + "\r\n" +
                               "            pixelHeight," + "\r\n" +
                               "            Kaityo," + "\r\n" +
                               "            Size," + "\r\n" +
                               "            SizeWide," + "\r\n" +
                               "            SizeHeight," + "\r\n" +
                               "            SavecheckSW," + "\r\n" +
                               "            UsedSW," + "\r\n" +
                               "            upd_date," + "\r\n" +
                               "            upd_LoginUserID" + "\r\n" +
                               "            )" + "\r\n" +
                               "        SELECT #JournalHistoryCurrent.HistoryID         AS HistoryID" + "\r\n" +
                               "            ,1                                          AS EditBeforeAfter" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.FileNo        AS FileNo" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.EditNo        AS EditNo" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.BranchNo      AS BranchNo" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.id            AS id" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.FileID        AS FileID" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Kubun         AS Kubun" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.documentKind  AS documentKind" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.PayeeID       AS PayeeID" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.PayeeName     AS PayeeName" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.InvoiceNo     AS InvoiceNo" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.TorihikiYMD   AS TorihikiYMD" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.JyuryoYMD     AS JyuryoYMD" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.MnyinputSW    AS MnyinputSW" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Mny1          AS Mny1" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Mny2          AS Mny2" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Mny3          AS Mny3" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Mny4          AS Mny4" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Mny5          AS Mny5" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Biko          AS Biko" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.HorizontalResolution AS HorizontalResolution" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.VerticalResolution AS VerticalResolution" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.pixelWidth    AS pixelWidth" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.pixelHeight   AS pixelHeight" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Kaityo        AS Kaityo" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.Size          AS Size" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.SizeWide      AS SizeWide" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.SizeHeight    AS SizeHeight" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.SavecheckSW   AS SavecheckSW" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.UsedSW        AS UsedSW" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.upd_date      AS upd_date" + "\r\n" +
                               "            ,JournalFileDetailHistoryInfo.upd_LoginUserID AS upd_LoginUserID" + "\r\n" +
                               "        FROM #JournalHistoryCurrent" + "\r\n" +
                               "        INNER JOIN (" + "\r\n" +
                               "            SELECT *" + "\r\n" +
                               "            FROM JournalFileDetailHistory" + "\r\n" +
                               "            WHERE JournalFileDetailHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore)" + "\r\n" +
                               "            AND JournalFileDetailHistory.EditBeforeAfter = 2" + "\r\n" +
                               "        ) AS JournalFileDetailHistoryInfo ON #JournalHistoryCurrent.id = JournalFileDetailHistoryInfo.id" + "\r\n" +
                               "" + "\r\n" +
                               "        INSERT INTO JournalFileDetailHistory(HistoryID," + "\r\n" +
                               "            EditBeforeAfter," + "\r\n" +
                               "            FileNo," + "\r\n" +
                               "            EditNo," + "\r\n" +
                               "            BranchNo," + "\r\n" +
                               "            id," + "\r\n" +
                               "            FileID," + "\r\n" +
                               "            Kubun," + "\r\n" +
                               "            documentKind," + "\r\n" +
                               "            PayeeID," + "\r\n" +
                               "            PayeeName," + "\r\n" +
                               "            InvoiceNo," + "\r\n" +
                               "            TorihikiYMD," + "\r\n" +
                               "            JyuryoYMD," + "\r\n" +
                               "            MnyinputSW," + "\r\n" +
                               "            Mny1," + "\r\n" +
                               "            Mny2," + "\r\n" +
                               "            Mny3," + "\r\n" +
                               "            Mny4," + "\r\n" +
                               "            Mny5," + "\r\n" +
                               "            Biko," + "\r\n" +
                               "            HorizontalResolution," + "\r\n" +
                               "            VerticalResolution," + "\r\n" +
                               "            pixelWidth," + "\r\n" +
                               "            pixelHeight," + "\r\n" +
                               "            Kaityo," + "\r\n" +
                               "            Size," + "\r\n" +
                               "            SizeWide," + "\r\n" +
                               "            SizeHeight," + "\r\n" +
                               "            SavecheckSW," + "\r\n" +
                               "            UsedSW," + "\r\n" +
                               "            upd_date," + "\r\n" +
                               "            upd_LoginUserID)" + "\r\n" +
                               "        SELECT #JournalHistoryCurrent.HistoryID AS HistoryID" + "\r\n" +
                               "            ,2                                 AS EditBeforeAfter" + "\r\n" +
                               "            ,JournalFileDetail.FileNo          AS FileNo" + "\r\n" +
                               "            ,JournalFileDetail.EditNo          AS EditNo" + "\r\n" +
                               "            ,JournalFileDetail.BranchNo        AS BranchNo" + "\r\n" +
                               "            ,JournalFileDetail.id              AS id" + "\r\n" +
                               "            ,JournalFileDetail.FileID          AS FileID" + "\r\n" +
                               "            ,JournalFileDetail.Kubun           AS Kubun" + "\r\n" +
                               "            ,JournalFileDetail.documentKind    AS documentKind" + "\r\n" +
                               "            ,JournalFileDetail.PayeeID         AS PayeeID" + "\r\n" +
                               "            ,JournalFileDetail.PayeeName       AS PayeeName" + "\r\n" +
                               "            ,JournalFileDetail.InvoiceNo       AS InvoiceNo" + "\r\n" +
                               "            ,JournalFileDetail.TorihikiYMD     AS TorihikiYMD" + "\r\n" +
                               "            ,JournalFileDetail.JyuryoYMD       AS JyuryoYMD" + "\r\n" +
                               "            ,JournalFileDetail.MnyinputSW      AS MnyinputSW" + "\r\n" +
                               "            ,JournalFileDetail.Mny1            AS Mny1" + "\r\n" +
                               "            ,JournalFileDetail.Mny2            AS Mny2" + "\r\n" +
                               "            ,JournalFileDetail.Mny3            AS Mny3" + "\r\n" +
                               "            ,JournalFileDetail.Mny4            AS Mny4" + "\r\n" +
                               "            ,JournalFileDetail.Mny5            AS Mny5" + "\r\n" +
                               "            ,JournalFileDetail.Biko            AS Biko" + "\r\n" +
                               "            ,JournalFileDetail.HorizontalResolution AS HorizontalResolution" + "\r\n" +
                               "            ,JournalFileDetail.VerticalResolution   AS VerticalResolution" + "\r\n" +
                               "            ,JournalFileDetail.pixelWidth      AS pixelWidth" + "\r\n" +
                               "            ,JournalFileDetail.pixelHeight     AS pixelHeight" + "\r\n" +
                               "            ,JournalFileDetail.Kaityo          AS Kaityo" + "\r\n" +
                               "            ,JournalFileDetail.Size            AS Size" + "\r\n" +
                               "            ,JournalFileDetail.SizeWide        AS SizeWide" + "\r\n" +
                               "            ,JournalFileDetail.SizeHeight      AS SizeHeight" + "\r\n" +
                               "            ,JournalFileDetail.SavecheckSW     AS SavecheckSW" + "\r\n" +
                               "            ,JournalFileDetail.UsedSW          AS UsedSW" + "\r\n" +
                               "            ,JournalFileDetail.upd_date        AS upd_date" + "\r\n" +
                               "            ,JournalFileDetail.upd_LoginUserID AS upd_LoginUserID" + "\r\n" +
                               "        FROM #JournalHistoryCurrent" + "\r\n" +
                               "        INNER JOIN JournalFileDetail ON #JournalHistoryCurrent.id = JournalFileDetail.id" + "\r\n" +
                               "    end" + "\r\n", con, txn);
        }
    }
}
