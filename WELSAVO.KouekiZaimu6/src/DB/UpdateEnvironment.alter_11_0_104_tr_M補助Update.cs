/*
 * Installs, inside the caller's transaction, an AFTER UPDATE trigger on the M補助 sub-account master
 * by sending one T-SQL script to ManipulationOfDB.executeUpdateQuery, with the header from
 * generateDDLPrefix. Once installed, the trigger stamps upd_date in UTC on every updated row. When
 * the name, short name or code changed, it finds each journal whose K or S body lines use the
 * sub-account on either side and adds a J仕訳HistoryManager entry for it. Under that entry it stores
 * a before snapshot, copied from the previous after snapshot, and an after snapshot built from the
 * live rows. The script's steps pass data through temporary tables, so their order must be kept.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// Holds upgrade steps as static methods; the step shown keeps no state of its own and works
    /// only through the connection and transaction it is given.
    /// </summary>
    internal static partial class UpdateEnvironment
    {
        #region UpdateEnvironment
        //ターゲットDB：11.0.104 → 11.0.105
        private static void alter_11_0_104_tr_M補助Update(SqlConnection con, SqlTransaction txn)
        {
            // The trigger first sets upd_date to SYSUTCDATETIME() for every row in INSERTED,
            // matched on HojyoID. So the stamp is in UTC and is written before any early return:
            // an update that changes nothing else still gets a new time.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("tr_M補助Update") + " TRIGGER [dbo].[tr_M補助Update]\r\n" +
"    ON  [dbo].[M補助]\r\n" +
"    AFTER UPDATE\r\n" +
"AS\r\n" +
"--BEGIN\r\n" +
"\r\n" +
"    SET NOCOUNT ON;\r\n" +
"\r\n" +
"/*更新日時をセットする*/\r\n" +
"UPDATE M補助\r\n" +
"SET M補助.upd_date = SYSUTCDATETIME()\r\n" +
"FROM INSERTED\r\n" +
"WHERE INSERTED.HojyoID = M補助.HojyoID\r\n" +
"\r\n" +
"--END\r\n" +
"\r\n" +
"--\r\n" +
"declare @tax int\r\n" +
"declare @tax_AllOrSingle int\r\n" +
"\r\n" +
"select @tax = 消費税, @tax_AllOrSingle = 一括個別 from M法人設定\r\n" +
"\r\n" +
"--\r\n" +
"declare @HojyoID as int = 0 \r\n" +
"declare @ItemNAMEBefore as nvarchar(max) = '' \r\n" +
"declare @ItemNAMEAfter as nvarchar(max) = '' \r\n" +
"declare @ItemNAMEShortBefore as nvarchar(max) = '' \r\n" +
"declare @ItemNAMEShortAfter as nvarchar(max) = ''\r\n" +
"declare @CDBefore as int = 0\r\n" +
"declare @CDAfter as int = 0\r\n" +
"\r\n" +
"declare HojyoCursor cursor local fast_forward for\r\n" +
"SELECT inserted.HojyoID FROM inserted\r\n" +
"open HojyoCursor\r\n" +
"while 1 = 1\r\n" +
"begin\r\n" +
"fetch next from HojyoCursor into @HojyoID\r\n" +
"if @@FETCH_STATUS <> 0\r\n" +
"    BREAK; \r\n" +
"\r\n" +
"SELECT @ItemNAMEBefore = deleted.名称 \r\n" +
"    , @ItemNAMEShortBefore = deleted.略称 \r\n" +
"    , @CDBefore = deleted.HojyoCD\r\n" +
"FROM deleted WHERE deleted.HojyoID = @HojyoID;\r\n" +
"\r\n" +
"--2025/03/19 up\r\n" +
"if (@CDBefore < 0)\r\n" +
"    set @CDBefore = @CDBefore * -1\r\n" +
"--2025/03/19 up\r\n" +
" \r\n" +
"SELECT @HojyoID = inserted.HojyoID \r\n" +
"    , @ItemNAMEAfter = inserted.名称 \r\n" +
"    , @ItemNAMEShortAfter = inserted.略称\r\n" +
"    , @CDAfter = inserted.HojyoCD\r\n" +
"FROM inserted WHERE inserted.HojyoID = @HojyoID; \r\n" +
"IF (@ItemNAMEBefore = @ItemNAMEAfter AND @ItemNAMEShortBefore = @ItemNAMEShortAfter AND @CDBefore = @CDAfter)\r\n" +
"    CONTINUE; \r\n" +
"CREATE TABLE #Slip  \r\n" +
"( \r\n" +
"    id bigint, \r\n" +
"    EditNo int, \r\n" +
")  \r\n" +
"\r\n" +
"INSERT INTO #Slip (id, EditNo) \r\n" +
"SELECT JournalInfo.JournalID\r\n" +
"    , Max(JournalHistoryManagerInfo.EditNo) AS EditNo \r\n" +
"FROM ( \r\n" +
"    SELECT J仕訳BodyK.id AS JournalID \r\n" +
"    FROM   J仕訳BodyK  \r\n" +
"    WHERE  DrHojyoID = @HojyoID\r\n" +
"    UNION ALL \r\n" +
"    SELECT J仕訳BodyK.id AS JournalID \r\n" +
"    FROM   J仕訳BodyK   \r\n" +
"    WHERE  CrHojyoID = @HojyoID\r\n" +
"    UNION ALL \r\n" +
"    SELECT J仕訳BodyS.id AS JournalID \r\n" +
"    FROM   J仕訳BodyS  \r\n" +
"    WHERE  DrHojyoID = @HojyoID\r\n" +
"    UNION ALL \r\n" +
"    SELECT J仕訳BodyS.id AS JournalID \r\n" +
"    FROM   J仕訳BodyS  \r\n" +
"    WHERE  CrHojyoID = @HojyoID\r\n" +
") AS JournalInfo \r\n" +
"INNER JOIN ( \r\n" +
"    SELECT J仕訳HistoryManager.id AS JournalID \r\n" +
"        , MAX(ISNULL(J仕訳HistoryManager.EditNo, 0)) + 1 AS EditNo \r\n" +
"    FROM J仕訳HistoryManager \r\n" +
"    INNER JOIN( \r\n" +
"        SELECT J仕訳HistoryManager.id AS JournalID \r\n" +
"            , MAX(ISNULL(J仕訳HistoryManager.HistoryID,0)) AS MAXid \r\n" +
"        FROM J仕訳HistoryManager \r\n" +
"        WHERE J仕訳HistoryManager.EditNo = 0 \r\n" +
"            AND J仕訳HistoryManager.EditState = 1 \r\n" +
"        GROUP BY J仕訳HistoryManager.id \r\n" +
"    ) AS JournalHistoryManagerMaxid ON J仕訳HistoryManager.id = JournalHistoryManagerMaxid.JournalID \r\n" +
"        AND J仕訳HistoryManager.HistoryID >= JournalHistoryManagerMaxid.MAXid \r\n" +
"    GROUP BY J仕訳HistoryManager.id \r\n" +
") AS JournalHistoryManagerInfo ON JournalInfo.JournalID = JournalHistoryManagerInfo.JournalID \r\n" +
"GROUP BY JournalInfo.JournalID\r\n" +
"\r\n" +
"--\r\n" +
"declare @RowCount as int = 0 \r\n" +
"SELECT @RowCount = COUNT(*) \r\n" +
"FROM #Slip; \r\n" +
"if @RowCount = 0 \r\n" +
"begin \r\n" +
"    DROP TABLE #Slip\r\n" +
"    CONTINUE; \r\n" +
"end \r\n" +
"declare @ClientName as nvarchar(max) =''  \r\n" +
"SELECT @ClientName = HOST_NAME() \r\n" +
"declare @GlobalIPAddress as nvarchar(max) = '' \r\n" +
"SELECT @GlobalIPAddress = client_net_address \r\n" +
"FROM sys.dm_exec_connections \r\n" +
"WHERE session_id = @@SPID \r\n" +
"CREATE TABLE #JournalHistoryBefore  \r\n" +
"( \r\n" +
"    HistoryID bigint, \r\n" +
"    id bigint, \r\n" +
")\r\n" +
"\r\n" +
"INSERT INTO #JournalHistoryBefore (HistoryID, id) \r\n" +
"SELECT MAX(J仕訳HistoryManager.HistoryID) AS HistoryID  \r\n" +
"    ,J仕訳HistoryManager.id\r\n" +
"FROM #Slip  \r\n" +
"INNER JOIN J仕訳HistoryManager ON #Slip.id = J仕訳HistoryManager.id  \r\n" +
"GROUP BY J仕訳HistoryManager.id \r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳HistoryManager(\r\n" +
"    id\r\n" +
"    , 事業区分ID\r\n" +
"    , 事業区分名\r\n" +
"    , 伝票番号\r\n" +
"    , 伝票日付\r\n" +
"    , EditNo\r\n" +
"    , EditState\r\n" +
"    , ClientName\r\n" +
"    , GlobalIPAddress\r\n" +
"    , ins_date\r\n" +
"    , ins_LoginUserID\r\n" +
"    , 仮登録\r\n" +
"    , 集計ID\r\n" +
"    , Upd_method \r\n" +
") \r\n" +
"SELECT J仕訳Head.id\r\n" +
"    , 事業区分ID\r\n" +
"    , M事業区分.名称 \r\n" +
"    , J仕訳Head.伝票番号\r\n" +
"    , J仕訳Head.伝票日付\r\n" +
"    , #Slip.EditNo\r\n" +
"    , 2 AS EditState \r\n" +
"    , @ClientName\r\n" +
"    , @GlobalIPAddress\r\n" +
"    , SYSUTCDATETIME() AS ins_date \r\n" +
"    , J仕訳Head.upd_UserID\r\n" +
"    , J仕訳Head.仮登録\r\n" +
"    , J仕訳Head.集計ID\r\n" +
"    , 'tr_M補助Update'\r\n" +
"FROM #Slip  \r\n" +
"INNER JOIN J仕訳Head ON #Slip.id = J仕訳Head.id  \r\n" +
"INNER JOIN M事業区分 ON J仕訳Head.事業区分ID = M事業区分.ID\r\n" +
"\r\n" +
"--\r\n" +
"CREATE TABLE #JournalHistoryCurrent  \r\n" +
"( \r\n" +
"    HistoryID bigint, \r\n" +
"    id bigint, \r\n" +
")\r\n" +
"\r\n" +
"INSERT INTO #JournalHistoryCurrent (HistoryID, id) \r\n" +
"SELECT MAX(J仕訳HistoryManager.HistoryID)\r\n" +
"    , J仕訳HistoryManager.id\r\n" +
"FROM #Slip  \r\n" +
"INNER JOIN J仕訳HistoryManager ON #Slip.id = J仕訳HistoryManager.id  \r\n" +
"GROUP BY J仕訳HistoryManager.id\r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳HeadHistory(HistoryID\r\n" +
"    , EditBeforeAfter\r\n" +
"    , id\r\n" +
"    , 事業区分ID\r\n" +
"    , 事業区分CD\r\n" +
"    , 事業区分名\r\n" +
"    , 伝票種類\r\n" +
"    , 伝票番号\r\n" +
"    , 証憑番号\r\n" +
"    , 伝票日付\r\n" +
"    , 集計ID\r\n" +
"    , 明細行数K\r\n" +
"    , 明細行数S\r\n" +
"    , 仮登録\r\n" +
"    , 付箋\r\n" +
"    , 借方用相手事業区分ID\r\n" +
"    , 貸方用相手事業区分ID\r\n" +
"    , 借方用相手科目\r\n" +
"    , 貸方用相手科目\r\n" +
"    , 借方用相手補助\r\n" +
"    , 貸方用相手補助\r\n" +
"    , 修正中\r\n" +
"    , 資金収支手入力\r\n" +
"    , 借方用相手事業区分IDS\r\n" +
"    , 貸方用相手事業区分IDS\r\n" +
"    , 借方用相手科目S\r\n" +
"    , 貸方用相手科目S\r\n" +
"    , 伺書連動FLG\r\n" +
"    , 確定\r\n" +
"    , 摘要1\r\n" +
"    , 摘要2\r\n" +
"    , 借方用相手補助S\r\n" +
"    , 貸方用相手補助S\r\n" +
"    , 按分\r\n" +
"    , ImportID\r\n" +
"    , Allocation_id\r\n" +
"    , ReverseSlip\r\n" +
"    , SearchNo\r\n" +
"    , UsedSW\r\n" +
"    , ins_UserID\r\n" +
"    , upd_UserID\r\n" +
"    , ins_date\r\n" +
"    , upd_date)\r\n" +
"SELECT #JournalHistoryCurrent.HistoryID\r\n" +
"    , 1\r\n" +
"    , JournalHeadHistoryInfo.id\r\n" +
"    , 事業区分ID\r\n" +
"    , 事業区分CD\r\n" +
"    , 事業区分名\r\n" +
"    , 伝票種類\r\n" +
"    , 伝票番号\r\n" +
"    , 証憑番号\r\n" +
"    , 伝票日付\r\n" +
"    , 集計ID\r\n" +
"    , 明細行数K\r\n" +
"    , 明細行数S\r\n" +
"    , 仮登録\r\n" +
"    , 付箋\r\n" +
"    , 借方用相手事業区分ID\r\n" +
"    , 貸方用相手事業区分ID\r\n" +
"    , 借方用相手科目\r\n" +
"    , 貸方用相手科目\r\n" +
"    , 借方用相手補助\r\n" +
"    , 貸方用相手補助\r\n" +
"    , 修正中\r\n" +
"    , 資金収支手入力\r\n" +
"    , 借方用相手事業区分IDS\r\n" +
"    , 貸方用相手事業区分IDS\r\n" +
"    , 借方用相手科目S\r\n" +
"    , 貸方用相手科目S\r\n" +
"    , 伺書連動FLG\r\n" +
"    , 確定\r\n" +
"    , 摘要1\r\n" +
"    , 摘要2\r\n" +
"    , 借方用相手補助S\r\n" +
"    , 貸方用相手補助S\r\n" +
"    , 按分\r\n" +
"    , ImportID\r\n" +
"    , Allocation_id\r\n" +
"    , ReverseSlip\r\n" +
"    , SearchNo\r\n" +
"    , UsedSW\r\n" +
"    , ins_UserID\r\n" +
"    , upd_UserID\r\n" +
"    , ins_date\r\n" +
"    , upd_date\r\n" +
"FROM #JournalHistoryCurrent  \r\n" +
"INNER JOIN ( \r\n" +
"    SELECT * \r\n" +
"    FROM J仕訳HeadHistory \r\n" +
"    WHERE J仕訳HeadHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore) \r\n" +
"        AND J仕訳HeadHistory.EditBeforeAfter = 2 \r\n" +
") AS JournalHeadHistoryInfo ON  #JournalHistoryCurrent.id = JournalHeadHistoryInfo.id \r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳HeadHistory(HistoryID\r\n" +
"    , EditBeforeAfter\r\n" +
"    , id\r\n" +
"    , 事業区分ID\r\n" +
"    , 事業区分CD\r\n" +
"    , 事業区分名\r\n" +
"    , 伝票種類\r\n" +
"    , 伝票番号\r\n" +
"    , 証憑番号\r\n" +
"    , 伝票日付\r\n" +
"    , 集計ID\r\n" +
"    , 明細行数K\r\n" +
"    , 明細行数S\r\n" +
"    , 仮登録\r\n" +
"    , 付箋\r\n" +
"    , 借方用相手事業区分ID\r\n" +
"    , 貸方用相手事業区分ID\r\n" +
"    , 借方用相手科目\r\n" +
"    , 貸方用相手科目\r\n" +
"    , 借方用相手補助\r\n" +
"    , 貸方用相手補助\r\n" +
"    , 修正中\r\n" +
"    , 資金収支手入力\r\n" +
"    , 借方用相手事業区分IDS\r\n" +
"    , 貸方用相手事業区分IDS\r\n" +
"    , 借方用相手科目S\r\n" +
"    , 貸方用相手科目S\r\n" +
"    , 伺書連動FLG\r\n" +
"    , 確定\r\n" +
"    , 摘要1\r\n" +
"    , 摘要2\r\n" +
"    , 借方用相手補助S\r\n" +
"    , 貸方用相手補助S\r\n" +
"    , 按分\r\n" +
"    , ImportID\r\n" +
"    , Allocation_id\r\n" +
"    , ReverseSlip\r\n" +
"    , SearchNo\r\n" +
"    , UsedSW\r\n" +
"    , ins_UserID\r\n" +
"    , upd_UserID\r\n" +
"    , ins_date\r\n" +
"    , upd_date)\r\n" +
"SELECT #JournalHistoryCurrent.HistoryID\r\n" +
"    , 2\r\n" +
"    , J仕訳Head.id\r\n" +
"    , 事業区分ID\r\n" +
"    , M事業区分.DspID\r\n" +
"    , M事業区分.名称\r\n" +
"    , 伝票種類\r\n" +
"    , 伝票番号\r\n" +
"    , 証憑番号\r\n" +
"    , 伝票日付\r\n" +
"    , 集計ID\r\n" +
"    , 明細行数K\r\n" +
"    , 明細行数S\r\n" +
"    , 仮登録\r\n" +
"    , 付箋\r\n" +
"    , 借方用相手事業区分ID\r\n" +
"    , 貸方用相手事業区分ID\r\n" +
"    , 借方用相手科目\r\n" +
"    , 貸方用相手科目\r\n" +
"    , 借方用相手補助\r\n" +
"    , 貸方用相手補助\r\n" +
"    , J仕訳Head.修正中\r\n" +
"    , 資金収支手入力\r\n" +
"    , 借方用相手事業区分IDS\r\n" +
"    , 貸方用相手事業区分IDS\r\n" +
"    , 借方用相手科目S\r\n" +
"    , 貸方用相手科目S\r\n" +
"    , 伺書連動FLG\r\n" +
"    , 確定\r\n" +
"    , 摘要1\r\n" +
"    , 摘要2\r\n" +
"    , 借方用相手補助S\r\n" +
"    , 貸方用相手補助S\r\n" +
"    , 按分\r\n" +
"    , ImportID\r\n" +
"    , Allocation_id\r\n" +
"    , ReverseSlip\r\n" +
"    , SearchNo\r\n" +
"    , UsedSW\r\n" +
"    , ins_UserID\r\n" +
"    , upd_UserID\r\n" +
"    , ins_date\r\n" +
"    , upd_date\r\n" +
"FROM #JournalHistoryCurrent  \r\n" +
"INNER JOIN J仕訳Head ON #JournalHistoryCurrent.id = J仕訳Head.id \r\n" +
"INNER JOIN M事業区分 ON J仕訳Head.事業区分ID = M事業区分.ID  \r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳BodyKHistory([HistoryID]\r\n" +
"    ,[EditBeforeAfter]\r\n" +
"    ,[row_no]\r\n" +
"    ,[id]\r\n" +
"    ,[Seq]\r\n" +
"    ,[DrItemID]\r\n" +
"    ,[DrItemCD]\r\n" +
"    ,[DrItemName]\r\n" +
"    ,[DrItemNameShort]\r\n" +
"    ,[DrItemNameDsp]\r\n" +
"    ,[DrHojyoID]\r\n" +
"    ,[DrHojyoCD]\r\n" +
"    ,[DrHojyoName]\r\n" +
"    ,[DrHojyoNameShort]\r\n" +
"    ,[借金額]\r\n" +
"    ,[CrItemID]\r\n" +
"    ,[CrItemCD]\r\n" +
"    ,[CrItemName]\r\n" +
"    ,[CrItemNameShort]\r\n" +
"    ,[CrItemNameDsp]\r\n" +
"    ,[CrHojyoID]\r\n" +
"    ,[CrHojyoCD]\r\n" +
"    ,[CrHojyoName]\r\n" +
"    ,[CrHojyoNameShort]\r\n" +
"    ,[貸金額]\r\n" +
"    ,[摘要1]\r\n" +
"    ,[摘要2]\r\n" +
"    ,[借取引先ID]\r\n" +
"    ,[貸取引先ID]\r\n" +
"    ,[借消費税ID]\r\n" +
"    ,[借消費税名]\r\n" +
"    ,[借消費税略称]\r\n" +
"    ,[貸消費税ID]\r\n" +
"    ,[貸消費税名]\r\n" +
"    ,[貸消費税略称]\r\n" +
"    ,[借取引先名]\r\n" +
"    ,[貸取引先名]\r\n" +
"    ,[DrInvoiceSegType]\r\n" +
"    ,[DrInvoiceSegName]\r\n" +
"    ,[DrInvoiceSegNameShort]\r\n" +
"    ,[CrInvoiceSegType]\r\n" +
"    ,[CrInvoiceSegName]\r\n" +
"    ,[CrInvoiceSegNameShort]\r\n" +
"    , [DrPayeeCD]\r\n" +
"    , [CrPayeeCD]\r\n" +
"    , [DrPayeeNM]\r\n" +
"    , [CrPayeeNM]\r\n" +
"    , [DrPayeeNMS]\r\n" +
"    , [CrPayeeNMS]\t\r\n" +
")\r\n" +
"SELECT #JournalHistoryCurrent.HistoryID\r\n" +
"    ,1\r\n" +
"    ,JournalBodyHistoryInfo.row_no \r\n" +
"    ,JournalBodyHistoryInfo.id\r\n" +
"    ,Seq\r\n" +
"    ,DrItemID\r\n" +
"    ,DrItemCD\r\n" +
"    ,DrItemName\r\n" +
"    ,DrItemNameShort\r\n" +
"    ,DrItemNameDsp\r\n" +
"    ,DrHojyoID\r\n" +
"    ,DrHojyoCD\r\n" +
"    ,DrHojyoName\r\n" +
"    ,DrHojyoNameShort\r\n" +
"    ,借金額\r\n" +
"    ,CrItemID\r\n" +
"    ,CrItemCD\r\n" +
"    ,CrItemName\r\n" +
"    ,CrItemNameShort\r\n" +
"    ,CrItemNameDsp\r\n" +
"    ,CrHojyoID\r\n" +
"    ,CrHojyoCD\r\n" +
"    ,CrHojyoName\r\n" +
"    ,CrHojyoNameShort\r\n" +
"    ,貸金額\r\n" +
"    ,摘要1\r\n" +
"    ,摘要2\r\n" +
"    ,借取引先ID\r\n" +
"    ,貸取引先ID\r\n" +
"    ,借消費税ID\r\n" +
"    ,借消費税名\r\n" +
"    ,借消費税略称\r\n" +
"    ,貸消費税ID\r\n" +
"    ,貸消費税名\r\n" +
"    ,貸消費税略称\r\n" +
"    ,借取引先名\r\n" +
"    ,貸取引先名\r\n" +
"    ,[DrInvoiceSegType]\r\n" +
"    ,[DrInvoiceSegName]\r\n" +
"    ,[DrInvoiceSegNameShort]\r\n" +
"    ,[CrInvoiceSegType]\r\n" +
"    ,[CrInvoiceSegName]\r\n" +
"    ,[CrInvoiceSegNameShort]\r\n" +
"    , [DrPayeeCD]\r\n" +
"    , [CrPayeeCD]\r\n" +
"    , [DrPayeeNM]\r\n" +
"    , [CrPayeeNM]\r\n" +
"    , [DrPayeeNMS]\r\n" +
"    , [CrPayeeNMS]\r\n" +
"FROM #JournalHistoryCurrent  \r\n" +
"INNER JOIN ( \r\n" +
"    SELECT * \r\n" +
"    FROM J仕訳BodyKHistory \r\n" +
"    WHERE J仕訳BodyKHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore) \r\n" +
"    AND J仕訳BodyKHistory.EditBeforeAfter = 2 \r\n" +
") AS JournalBodyHistoryInfo ON #JournalHistoryCurrent.id = JournalBodyHistoryInfo.id \r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳BodyKHistory([HistoryID]\r\n" +
"    ,[EditBeforeAfter]\r\n" +
"    ,[row_no]\r\n" +
"    ,[id]\r\n" +
"    ,[Seq]\r\n" +
"    ,[DrItemID]\r\n" +
"    ,[DrItemCD]\r\n" +
"    ,[DrItemName]\r\n" +
"    ,[DrItemNameShort]\r\n" +
"    ,[DrItemNameDsp]\r\n" +
"    ,[DrHojyoID]\r\n" +
"    ,[DrHojyoCD]\r\n" +
"    ,[DrHojyoName]\r\n" +
"    ,[DrHojyoNameShort]\r\n" +
"    ,[借金額]\r\n" +
"    ,[CrItemID]\r\n" +
"    ,[CrItemCD]\r\n" +
"    ,[CrItemName]\r\n" +
"    ,[CrItemNameShort]\r\n" +
"    ,[CrItemNameDsp]\r\n" +
"    ,[CrHojyoID]\r\n" +
"    ,[CrHojyoCD]\r\n" +
"    ,[CrHojyoName]\r\n" +
"    ,[CrHojyoNameShort]\r\n" +
"    ,[貸金額]\r\n" +
"    ,[摘要1]\r\n" +
"    ,[摘要2]\r\n" +
"    ,[借取引先ID]\r\n" +
"    ,[貸取引先ID]\r\n" +
"    ,[借消費税ID]\r\n" +
"    ,[借消費税名]\r\n" +
"    ,[借消費税略称]\r\n" +
"    ,[貸消費税ID]\r\n" +
"    ,[貸消費税名]\r\n" +
"    ,[貸消費税略称]\r\n" +
"    ,[借取引先名]\r\n" +
"    ,[貸取引先名]\r\n" +
"    ,[DrInvoiceSegType]\r\n" +
"    ,[DrInvoiceSegName]\r\n" +
"    ,[DrInvoiceSegNameShort]\r\n" +
"    ,[CrInvoiceSegType]\r\n" +
"    ,[CrInvoiceSegName]\r\n" +
"    ,[CrInvoiceSegNameShort]\r\n" +
"    , [DrPayeeCD]\r\n" +
"    , [CrPayeeCD]\r\n" +
"    , [DrPayeeNM]\r\n" +
"    , [CrPayeeNM]\r\n" +
"    , [DrPayeeNMS]\r\n" +
"    , [CrPayeeNMS]\t\r\n" +
")\r\n" +
"SELECT #JournalHistoryCurrent.HistoryID\r\n" +
"    , 2\r\n" +
"    , ROW_NUMBER() OVER(PARTITION BY #JournalHistoryCurrent.HistoryID ORDER BY J仕訳BodyK.Seq ASC) AS row_no \r\n" +
"    , J仕訳BodyK.id \r\n" +
"    , J仕訳BodyK.Seq\r\n" +
"    , J仕訳BodyK.DrItemID\r\n" +
"    , DrItem.入力ID\r\n" +
"    , DrItem.名称\r\n" +
"    , DrItem.略称\r\n" +
"    , DrItem.科目表示用\r\n" +
"    , DrHojyoID\r\n" +
"    , CASE WHEN(J仕訳BodyK.DrHojyoID = @HojyoID) THEN @CDAfter\r\n" +
"            ELSE DrHojyo.HojyoCD\r\n" +
"        END AS DrHojyoCD\r\n" +
"    , CASE WHEN(J仕訳BodyK.DrHojyoID = @HojyoID) THEN @ItemNAMEAfter \r\n" +
"            ELSE DrHojyo.名称\r\n" +
"        END AS DrHojyoName \r\n" +
"    , CASE WHEN(J仕訳BodyK.DrHojyoID = @HojyoID) THEN @ItemNAMEShortAfter \r\n" +
"            ELSE DrHojyo.略称\r\n" +
"        END AS DrHojyoNameShort\r\n" +
"    , J仕訳BodyK.借金額\r\n" +
"    , J仕訳BodyK.CrItemID\r\n" +
"    , CrItem.入力ID\r\n" +
"    , CrItem.名称\r\n" +
"    , CrItem.略称\r\n" +
"    , CrItem.科目表示用\r\n" +
"    , CrHojyoID\r\n" +
"    , CASE WHEN(J仕訳BodyK.CrHojyoID = @HojyoID) THEN @CDAfter\r\n" +
"            ELSE CrHojyo.HojyoCD\r\n" +
"        END AS CrHojyoCD\r\n" +
"    , CASE WHEN(J仕訳BodyK.CrHojyoID = @HojyoID) THEN @ItemNAMEAfter \r\n" +
"            ELSE CrHojyo.名称\r\n" +
"        END AS CrHojyoName \r\n" +
"    , CASE WHEN(J仕訳BodyK.CrHojyoID = @HojyoID) THEN @ItemNAMEShortAfter \r\n" +
"            ELSE CrHojyo.略称\r\n" +
"        END AS CrHojyoNameShort\r\n" +
"    , J仕訳BodyK.貸金額\r\n" +
"    , J仕訳BodyK.摘要1\r\n" +
"    , J仕訳BodyK.摘要2\r\n" +
"    , J仕訳BodyK.借取引先ID\r\n" +
"    , J仕訳BodyK.貸取引先ID\r\n" +
"    , J仕訳BodyK.借消費税ID\r\n" +
"    --, case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
"    --\t\tthen DrTax.一括名称\r\n" +
"    --\t\telse\r\n" +
"    --\t\t\tcase when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
"    --\t\t\t\tthen DrTax.個別名称 \r\n" +
"    --\t\t\t\telse \r\n" +
"    --\t\t\t\t\tcase when @tax = 2\r\n" +
"    --\t\t\t\t\t\tthen DrTax.簡易名称\r\n" +
"    --\t\t\t\t\t\telse\r\n" +
"    --\t\t\t\t''\r\n" +
"    --\t\t\t\t\tend\r\n" +
"    --\t\t\tend\r\n" +
"    --\tend as [借消費税名]\r\n" +
"    , case when 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) \r\n" +
"        then\r\n" +
"            case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
"                then DrTax.一括名称\r\n" +
"                else\r\n" +
"                    case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
"                        then DrTax.個別名称 \r\n" +
"                        else \r\n" +
"                            case when @tax = 2\r\n" +
"                                then DrTax.簡易名称\r\n" +
"                                else\r\n" +
"                                    ''\r\n" +
"                            end\r\n" +
"                    end\r\n" +
"            end\r\n" +
"        else\r\n" +
"            ''\r\n" +
"        end as [借消費税名]\r\n" +
"    , case when 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) \r\n" +
"        then\r\n" +
"            case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
"                then DrTax.一括略称\r\n" +
"                else\r\n" +
"                    case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
"                        then DrTax.個別略称\r\n" +
"                        else \r\n" +
"                            case when @tax = 2\r\n" +
"                                then DrTax.簡易略称\r\n" +
"                                else\r\n" +
"                                    ''\r\n" +
"                                end\r\n" +
"                            end\r\n" +
"                        end\r\n" +
"        else\r\n" +
"            ''\r\n" +
"        end as [借消費税略称]\r\n" +
"    , J仕訳BodyK.貸消費税ID\r\n" +
"    --, case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
"    --\t\tthen CrTax.一括名称\r\n" +
"    --\t\telse\r\n" +
"    --\t\t\tcase when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
"    --\t\t\t\tthen CrTax.個別名称 \r\n" +
"    --\t\t\t\telse \r\n" +
"    --\t\t\t\t\tcase when @tax = 2\r\n" +
"    --\t\t\t\t\t\tthen CrTax.簡易名称\r\n" +
"    --\t\t\t\t\t\telse\r\n" +
"    --\t\t\t\t''\r\n" +
"    --\t\t\t\t\tend\r\n" +
"    --\t\t\tend\r\n" +
"    --\tend as [貸消費税名]\r\n" +
"    , case when 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) \r\n" +
"        then\r\n" +
"            case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
"                then CrTax.一括名称\r\n" +
"                else\r\n" +
"                    case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
"                        then CrTax.個別名称 \r\n" +
"                        else \r\n" +
"                            case when @tax = 2\r\n" +
"                                then CrTax.簡易名称\r\n" +
"                                else\r\n" +
"                                    ''\r\n" +
"                            end\r\n" +
"                        end\r\n" +
"                    end\r\n" +
"        else\r\n" +
"            ''\r\n" +
"        end as 貸消費税名\r\n" +
"    \r\n" +
"    , case when 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) \r\n" +
"        then\r\n" +
"            case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
"                then CrTax.一括略称\r\n" +
"                else\r\n" +
"                    case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
"                        then CrTax.個別略称\r\n" +
"                        else \r\n" +
"                            case when @tax = 2\r\n" +
"                                then CrTax.簡易略称\r\n" +
"                                else\r\n" +
"                                    ''\r\n" +
"                            end\r\n" +
"                        end\r\n" +
"                end\r\n" +
"        else\r\n" +
"            ''\r\n" +
"        end as 貸消費税略称\r\n" +
"\r\n" +
"    , J仕訳BodyK.借取引先名\r\n" +
"    , J仕訳BodyK.貸取引先名\r\n" +
"    , J仕訳BodyK.DrInvoiceSegType\r\n" +
"    , DrInvoice.InvoiceSegName\r\n" +
"    , DrInvoice.InvoiceSegNameShort\r\n" +
"    , J仕訳BodyK.CrInvoiceSegType\r\n" +
"    , CrInvoice.InvoiceSegName\r\n" +
"    , CrInvoice.InvoiceSegNameShort\r\n" +
"    , DrPayee.CD AS DrPayeeCD\r\n" +
"    , CrPayee.CD AS CrPayeeCD\r\n" +
"    , DrPayee.Name AS DrPayeeNM\r\n" +
"    , CrPayee.Name AS CrPayeeNM\r\n" +
"    , DrPayee.NameShort AS DrPayeeNMS\r\n" +
"    , CrPayee.NameShort AS CrPayeeNMS\r\n" +
"FROM #JournalHistoryCurrent  \r\n" +
"INNER JOIN J仕訳BodyK ON #JournalHistoryCurrent.id = J仕訳BodyK.id \r\n" +
"LEFT JOIN M科目 AS DrItem ON J仕訳BodyK.DrItemID = DrItem.ItemID\r\n" +
"LEFT JOIN M補助 AS DrHojyo ON J仕訳BodyK.DrHojyoID = DrHojyo.HojyoID\r\n" +
"LEFT JOIN M消費税 AS DrTax ON J仕訳BodyK.借消費税ID = DrTax.ID\r\n" +
"LEFT JOIN M取引先 AS DrPayee ON J仕訳BodyK.借取引先ID = DrPayee.ID\r\n" +
"LEFT JOIN M請求書区分 AS DrInvoice ON J仕訳BodyK.DrInvoiceSegType = DrInvoice.InvoiceSegType\r\n" +
"LEFT JOIN M科目 AS CrItem ON J仕訳BodyK.CrItemID = CrItem.ItemID\r\n" +
"LEFT JOIN M補助 AS CrHojyo ON J仕訳BodyK.CrHojyoID = CrHojyo.HojyoID\r\n" +
"LEFT JOIN M消費税 AS CrTax ON J仕訳BodyK.貸消費税ID = CrTax.ID\r\n" +
"LEFT JOIN M取引先 AS CrPayee ON J仕訳BodyK.貸取引先ID = CrPayee.ID\r\n" +
"LEFT JOIN M請求書区分 AS CrInvoice ON J仕訳BodyK.CrInvoiceSegType = CrInvoice.InvoiceSegType\r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳BodySHistory([HistoryID]\r\n" +
"    ,[EditBeforeAfter]\r\n" +
"    ,[row_no]\r\n" +
"    ,[id]\r\n" +
"    ,[Seq]\r\n" +
"    ,[DrItemID]\r\n" +
"    ,[DrItemCD]\r\n" +
"    ,[DrItemName]\r\n" +
"    ,[DrHojyoID]\r\n" +
"    ,[DrHojyoCD]\r\n" +
"    ,[DrHojyoName]\r\n" +
"    ,[借金額]\r\n" +
"    ,[CrItemID]\r\n" +
"    ,[CrItemCD]\r\n" +
"    ,[CrItemName]\r\n" +
"    ,[CrHojyoID]\r\n" +
"    ,[CrHojyoCD]\r\n" +
"    ,[CrHojyoName]\r\n" +
"    ,[貸金額]\r\n" +
"    ,[摘要1]\r\n" +
"    ,[摘要2])\r\n" +
"SELECT #JournalHistoryCurrent.HistoryID\r\n" +
"    ,1\r\n" +
"    ,JournalBodyHistoryInfo.row_no \r\n" +
"    ,JournalBodyHistoryInfo.id\r\n" +
"    ,Seq\r\n" +
"    ,DrItemID\r\n" +
"    ,DrItemCD\r\n" +
"    ,DrItemName\r\n" +
"    ,DrHojyoID\r\n" +
"    ,DrHojyoCD\r\n" +
"    ,DrHojyoName\r\n" +
"    ,借金額\r\n" +
"    ,CrItemID\r\n" +
"    ,CrItemCD\r\n" +
"    ,CrItemName\r\n" +
"    ,CrHojyoID\r\n" +
"    ,CrHojyoCD\r\n" +
"    ,CrHojyoName\r\n" +
"    ,貸金額\r\n" +
"    ,摘要1\r\n" +
"    ,摘要2\r\n" +
"FROM #JournalHistoryCurrent  \r\n" +
"INNER JOIN ( \r\n" +
"    SELECT * \r\n" +
"    FROM J仕訳BodySHistory \r\n" +
"    WHERE J仕訳BodySHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore) \r\n" +
"    AND J仕訳BodySHistory.EditBeforeAfter = 2 \r\n" +
") AS JournalBodyHistoryInfo ON #JournalHistoryCurrent.id = JournalBodyHistoryInfo.id \r\n" +
"\r\n" +
"--\r\n" +
"INSERT INTO J仕訳BodySHistory([HistoryID]\r\n" +
"    , [EditBeforeAfter]\r\n" +
"    , [row_no]\r\n" +
"    , [id]\r\n" +
"    , [Seq]\r\n" +
"    , [DrItemID]\r\n" +
"    , [DrItemCD]\r\n" +
"    , [DrItemName]\r\n" +
"    , [DrHojyoID]\r\n" +
"    , [DrHojyoCD]\r\n" +
"    , [DrHojyoName]\r\n" +
"    , [借金額]\r\n" +
"    , [CrItemID]\r\n" +
"    , [CrItemCD]\r\n" +
"    , [CrItemName]\r\n" +
"    , [CrHojyoID]\r\n" +
"    , [CrHojyoCD]\r\n" +
"    , [CrHojyoName]\r\n" +
"    , [貸金額]\r\n" +
"    , [摘要1]\r\n" +
"    , [摘要2])\r\n" +
"SELECT #JournalHistoryCurrent.HistoryID\r\n" +
"    ,2\r\n" +
"    ,ROW_NUMBER() OVER(PARTITION BY #JournalHistoryCurrent.HistoryID ORDER BY J仕訳BodyS.Seq ASC) AS row_no \r\n" +
"    , J仕訳BodyS.id \r\n" +
"    , J仕訳BodyS.Seq\r\n" +
"    , J仕訳BodyS.DrItemID\r\n" +
"    , DrItem.入力ID\r\n" +
"    , DrItem.名称\r\n" +
"    , DrHojyoID\r\n" +
"    , CASE WHEN(J仕訳BodyS.DrHojyoID = @HojyoID) THEN @CDAfter \r\n" +
"        ELSE DrHojyo.HojyoCD\r\n" +
"        END AS DrHojyoCD\r\n" +
"    , CASE WHEN(J仕訳BodyS.DrHojyoID = @HojyoID) THEN @ItemNAMEAfter \r\n" +
"        ELSE DrHojyo.名称\r\n" +
"        END AS DrHojyoName \r\n" +
"    , J仕訳BodyS.借金額\r\n" +
"    , J仕訳BodyS.CrItemID\r\n" +
"    , CrItem.入力ID\r\n" +
"    , CrItem.名称\r\n" +
"    , CrHojyoID\r\n" +
"    , CASE WHEN(J仕訳BodyS.CrHojyoID = @HojyoID) THEN @CDAfter \r\n" +
"        ELSE CrHojyo.HojyoCD\r\n" +
"        END AS CrHojyoCD\r\n" +
"    , CASE WHEN(J仕訳BodyS.CrHojyoID = @HojyoID) THEN @ItemNAMEAfter \r\n" +
"        ELSE CrHojyo.名称\r\n" +
"        END AS CrHojyoName\r\n" +
"    , J仕訳BodyS.貸金額\r\n" +
"    , J仕訳BodyS.摘要1\r\n" +
"    , J仕訳BodyS.摘要2\r\n" +
"FROM #JournalHistoryCurrent  \r\n" +
"INNER JOIN J仕訳BodyS ON #JournalHistoryCurrent.id = J仕訳BodyS.id \r\n" +
"LEFT JOIN M科目 AS DrItem ON J仕訳BodyS.DrItemID = DrItem.ItemID\r\n" +
"LEFT JOIN M補助 AS DrHojyo ON J仕訳BodyS.DrHojyoID = DrHojyo.HojyoID\r\n" +
"LEFT JOIN M科目 AS CrItem ON J仕訳BodyS.CrItemID = CrItem.ItemID\r\n" +
"LEFT JOIN M補助 AS CrHojyo ON J仕訳BodyS.CrHojyoID = CrHojyo.HojyoID\r\n" +
"\r\n" +
"--\r\n" +
"if EXISTS(SELECT * FROM JournalFileDetailHistory \r\n" +
"    WHERE JournalFileDetailHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore) \r\n" +
"    AND   JournalFileDetailHistory.EditBeforeAfter = 2) \r\n" +
"begin \r\n" +
"    INSERT INTO JournalFileDetailHistory( \r\n" +
"        HistoryID, \r\n" +
"        EditBeforeAfter, \r\n" +
"        FileNo, \r\n" +
"        EditNo, \r\n" +
"        BranchNo, \r\n" +
"        id, \r\n" +
"        FileID, \r\n" +
"        Kubun, \r\n" +
"        documentKind, \r\n" +
"        PayeeID, \r\n" +
"        PayeeName, \r\n" +
"        InvoiceNo, \r\n" +
"        TorihikiYMD, \r\n" +
"        JyuryoYMD, \r\n" +
"        MnyinputSW, \r\n" +
"        Mny1, \r\n" +
"        Mny2, \r\n" +
"        Mny3, \r\n" +
"        Mny4, \r\n" +
"        Mny5, \r\n" +
"        Biko, \r\n" +
"        HorizontalResolution, \r\n" +
"        VerticalResolution, \r\n" +
"        pixelWidth, \r\n" +
"        pixelHeight, \r\n" +
"        Kaityo, \r\n" +
"        Size, \r\n" +
"        SizeWide, \r\n" +
"        SizeHeight, \r\n" +
"        SavecheckSW, \r\n" +
"        UsedSW, \r\n" +
"        upd_date, \r\n" +
"        upd_LoginUserID \r\n" +
"        ) \r\n" +
"    SELECT #JournalHistoryCurrent.HistoryID         AS HistoryID \r\n" +
"        ,1                                          AS EditBeforeAfter \r\n" +
"        ,JournalFileDetailHistoryInfo.FileNo        AS FileNo \r\n" +
"        ,JournalFileDetailHistoryInfo.EditNo        AS EditNo \r\n" +
"        ,JournalFileDetailHistoryInfo.BranchNo      AS BranchNo \r\n" +
"        ,JournalFileDetailHistoryInfo.id            AS id \r\n" +
"        ,JournalFileDetailHistoryInfo.FileID        AS FileID \r\n" +
"        ,JournalFileDetailHistoryInfo.Kubun         AS Kubun \r\n" +
"        ,JournalFileDetailHistoryInfo.documentKind  AS documentKind \r\n" +
"        ,JournalFileDetailHistoryInfo.PayeeID       AS PayeeID \r\n" +
"        ,JournalFileDetailHistoryInfo.PayeeName     AS PayeeName \r\n" +
"        ,JournalFileDetailHistoryInfo.InvoiceNo     AS InvoiceNo \r\n" +
"        ,JournalFileDetailHistoryInfo.TorihikiYMD   AS TorihikiYMD \r\n" +
"        ,JournalFileDetailHistoryInfo.JyuryoYMD     AS JyuryoYMD \r\n" +
"        ,JournalFileDetailHistoryInfo.MnyinputSW    AS MnyinputSW \r\n" +
"        ,JournalFileDetailHistoryInfo.Mny1          AS Mny1 \r\n" +
"        ,JournalFileDetailHistoryInfo.Mny2          AS Mny2 \r\n" +
"        ,JournalFileDetailHistoryInfo.Mny3          AS Mny3 \r\n" +
"        ,JournalFileDetailHistoryInfo.Mny4          AS Mny4 \r\n" +
"        ,JournalFileDetailHistoryInfo.Mny5          AS Mny5 \r\n" +
"        ,JournalFileDetailHistoryInfo.Biko          AS Biko \r\n" +
"        ,JournalFileDetailHistoryInfo.HorizontalResolution AS HorizontalResolution \r\n" +
"        ,JournalFileDetailHistoryInfo.VerticalResolution AS VerticalResolution \r\n" +
"        ,JournalFileDetailHistoryInfo.pixelWidth    AS pixelWidth \r\n" +
"        ,JournalFileDetailHistoryInfo.pixelHeight   AS pixelHeight \r\n" +
"        ,JournalFileDetailHistoryInfo.Kaityo        AS Kaityo \r\n" +
"        ,JournalFileDetailHistoryInfo.Size          AS Size \r\n" +
"        ,JournalFileDetailHistoryInfo.SizeWide      AS SizeWide \r\n" +
"        ,JournalFileDetailHistoryInfo.SizeHeight    AS SizeHeight \r\n" +
"        ,JournalFileDetailHistoryInfo.SavecheckSW   AS SavecheckSW \r\n" +
"        ,JournalFileDetailHistoryInfo.UsedSW        AS UsedSW \r\n" +
"        ,JournalFileDetailHistoryInfo.upd_date      AS upd_date \r\n" +
"        ,JournalFileDetailHistoryInfo.upd_LoginUserID AS upd_LoginUserID \r\n" +
"    FROM #JournalHistoryCurrent  \r\n" +
"    INNER JOIN ( \r\n" +
"    SELECT * \r\n" +
"        FROM JournalFileDetailHistory \r\n" +
"        WHERE JournalFileDetailHistory.HistoryID IN (SELECT #JournalHistoryBefore.HistoryID FROM #JournalHistoryBefore) \r\n" +
"        AND JournalFileDetailHistory.EditBeforeAfter = 2 \r\n" +
"    ) AS JournalFileDetailHistoryInfo ON #JournalHistoryCurrent.id = JournalFileDetailHistoryInfo.id \r\n" +
"\r\n" +
"    INSERT INTO JournalFileDetailHistory(HistoryID, \r\n" +
"        EditBeforeAfter, \r\n" +
"        FileNo, \r\n" +
"        EditNo, \r\n" +
"        BranchNo, \r\n" +
"        id, \r\n" +
"        FileID, \r\n" +
"        Kubun, \r\n" +
"        documentKind, \r\n" +
"        PayeeID, \r\n" +
"        PayeeName, \r\n" +
"        InvoiceNo, \r\n" +
"        TorihikiYMD, \r\n" +
"        JyuryoYMD, \r\n" +
"        MnyinputSW, \r\n" +
"        Mny1, \r\n" +
"        Mny2, \r\n" +
"        Mny3, \r\n" +
"        Mny4, \r\n" +
"        Mny5, \r\n" +
"        Biko, \r\n" +
"        HorizontalResolution, \r\n" +
"        VerticalResolution, \r\n" +
"        pixelWidth, \r\n" +
"        pixelHeight, \r\n" +
"        Kaityo, \r\n" +
"        Size, \r\n" +
"        SizeWide, \r\n" +
"        SizeHeight, \r\n" +
"        SavecheckSW, \r\n" +
"        UsedSW, \r\n" +
"        upd_date, \r\n" +
"        upd_LoginUserID) \r\n" +
"    SELECT #JournalHistoryCurrent.HistoryID AS HistoryID \r\n" +
"        ,2                                 AS EditBeforeAfter\r\n" +
"        ,JournalFileDetail.FileNo          AS FileNo \r\n" +
"        ,JournalFileDetail.EditNo          AS EditNo \r\n" +
"        ,JournalFileDetail.BranchNo        AS BranchNo \r\n" +
"        ,JournalFileDetail.id              AS id \r\n" +
"        ,JournalFileDetail.FileID          AS FileID \r\n" +
"        ,JournalFileDetail.Kubun           AS Kubun \r\n" +
"        ,JournalFileDetail.documentKind    AS documentKind \r\n" +
"        ,JournalFileDetail.PayeeID         AS PayeeID \r\n" +
"        ,JournalFileDetail.PayeeName       AS PayeeName \r\n" +
"        ,JournalFileDetail.InvoiceNo       AS InvoiceNo \r\n" +
"        ,JournalFileDetail.TorihikiYMD     AS TorihikiYMD \r\n" +
"        ,JournalFileDetail.JyuryoYMD       AS JyuryoYMD \r\n" +
"        ,JournalFileDetail.MnyinputSW      AS MnyinputSW \r\n" +
"        ,JournalFileDetail.Mny1            AS Mny1 \r\n" +
"        ,JournalFileDetail.Mny2            AS Mny2 \r\n" +
"        ,JournalFileDetail.Mny3            AS Mny3 \r\n" +
"        ,JournalFileDetail.Mny4            AS Mny4 \r\n" +
"        ,JournalFileDetail.Mny5            AS Mny5 \r\n" +
"        ,JournalFileDetail.Biko            AS Biko \r\n" +
"        ,JournalFileDetail.HorizontalResolution AS HorizontalResolution \r\n" +
"        ,JournalFileDetail.VerticalResolution   AS VerticalResolution \r\n" +
"        ,JournalFileDetail.pixelWidth      AS pixelWidth \r\n" +
"        ,JournalFileDetail.pixelHeight     AS pixelHeight \r\n" +
"        ,JournalFileDetail.Kaityo          AS Kaityo \r\n" +
"        ,JournalFileDetail.Size            AS Size \r\n" +
"        ,JournalFileDetail.SizeWide        AS SizeWide \r\n" +
"        ,JournalFileDetail.SizeHeight      AS SizeHeight \r\n" +
"        ,JournalFileDetail.SavecheckSW     AS SavecheckSW \r\n" +
"        ,JournalFileDetail.UsedSW          AS UsedSW \r\n" +
"        ,JournalFileDetail.upd_date        AS upd_date \r\n" +
"        ,JournalFileDetail.upd_LoginUserID AS upd_LoginUserID \r\n" +
"    FROM #JournalHistoryCurrent  \r\n" +
"    INNER JOIN JournalFileDetail ON #JournalHistoryCurrent.id = JournalFileDetail.id \r\n" +
"end\r\n" +
"\r\n" +
"DROP TABLE #Slip\r\n" +
"DROP TABLE #JournalHistoryBefore\r\n" +
"DROP TABLE #JournalHistoryCurrent\r\n" +
"end\r\n" +
"close HojyoCursor\r\n" +
"deallocate HojyoCursor\r\n", con, txn);
        }
        #endregion
    }
}
