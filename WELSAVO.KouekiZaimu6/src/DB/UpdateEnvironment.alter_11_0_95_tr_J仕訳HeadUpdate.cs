/*
 * Installs an AFTER UPDATE trigger on J仕訳Head by running one DDL batch inside the caller's
 * connection and transaction. The batch is the text from generateDDLPrefix placed in front of a
 * fixed trigger body. The trigger first rejects a reused 伝票番号 when the M法人設定 switch is on. It then
 * works out the voucher's next EditNo from J仕訳HistoryManager and chooses a branch from the old and
 * new UsedSW flags. Each branch writes a manager row stamped with HOST_NAME() and the session's
 * client_net_address. Depending on the branch, it also writes header images to J仕訳HeadHistory and
 * copies the prior body and file snapshots under the new manager row's identity.
 */
using System.Linq;

using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        private static void alter_11_0_95_tr_J仕訳HeadUpdate(SqlConnection con, SqlTransaction txn)
        {
            // When UsedSW stays 0, the trigger writes only an EditNo 0, EditState 4 manager row.
            // When it stays 1, it writes EditState 2 at @MaxEditNo with before (1) and after (2)
            // header images. If 事業区分ID also changed and @EditNo > 0, it notes the new division
            // name and 伝票番号 on the previous record. A change from 1 to 0 writes EditState 3 with a
            // before image only. A change from 0 to 1 writes an EditNo 0, EditState 1 row that
            // restarts numbering. The edit and delete paths copy the previous record's
            // EditBeforeAfter 2 body and file rows in as this record's before state, keeping
            // PayeeName only where PayeeID = 0. The inner joins skip rows that have no M事業区分
            // match.
            ManipulationOfDB.executeUpdateQuery(
            generateDDLPrefix("tr_J仕訳HeadUpdate") + @" TRIGGER [dbo].[tr_J仕訳HeadUpdate]
ON [dbo].[J仕訳Head]
    AFTER UPDATE
AS
    IF((SELECT TRIGGER_NESTLEVEL()) > 1) RETURN;

--return;

    declare @SearchNo as int = 0
    declare @伝票番号 as int = 0
    declare @事業区分ID as int = 0
    declare @historyId as bigint = 0
    declare @Beforeid as bigint = 0
    declare @id as bigint = 0
    declare @伝票日付 as Date
    declare @TermStart as Date
    declare @TermEnd as Date
    declare @SlipSetSW as smallint

    SELECT @id = id
        , @伝票日付 = 伝票日付
        , @事業区分ID = 事業区分ID
        , @伝票番号 = ISNULL(伝票番号,0)
        --, @SearchNo = ISNULL(SearchNo, 0)
        , @SearchNo = SearchNo
        --, @upd_date = upd_date
        --, @upd_LoginUserID = upd_LoginUserID
    FROM inserted;

    --
    declare @Before_UsedSW as bit = 0
    declare @After_UsedSW as bit = 0
    declare @Before_事業区分ID as int = 0
    declare @After_事業区分ID as int = 0
    --declare @Before_伝票番号 as int = 0

    SELECT @Before_UsedSW = deleted.UsedSW, @Before_事業区分ID = deleted.事業区分ID
    FROM deleted;
    SELECT @After_UsedSW = inserted.UsedSW, @After_事業区分ID = inserted.事業区分ID
    FROM inserted;

    --
    SELECT @SlipSetSW = 伝票番号
    FROM M法人設定

    SELECT @TermStart = StartDate
        , @TermEnd = EndDate
    FROM DBInfo
    WHERE StartDate <= @伝票日付
    AND EndDate >= @伝票日付 ;

    --if @SlipSetSW = 1
    if @SlipSetSW = 1 and @After_UsedSW = 1
        begin
            --
            IF EXISTS
                (SELECT *
                FROM J仕訳Head
                WHERE 事業区分ID = @事業区分ID
                AND 伝票番号 = @伝票番号
                AND (伝票日付 >= @TermStart
                AND 伝票日付 <= @TermEnd)
                AND id <> @id
                AND UsedSW = 1
                )
                BEGIN
                    RAISERROR(N'伝票番号が重複しています。', 16, 10);
                    ROLLBACK TRANSACTION;
                    RETURN;
                END
        end

    --
    declare @ClientName as nvarchar(max) =''
    SELECT @ClientName = HOST_NAME()
    declare @GlobalIPAddress as nvarchar(max) = ''
    SELECT @GlobalIPAddress = client_net_address
    FROM sys.dm_exec_connections
    WHERE session_id = @@SPID

    declare @newid as bigint = 0
    declare @EditNo as int = 0
    declare @MaxEditNo as int = 0

    SELECT @newid = MAX(ISNULL(J仕訳HistoryManager.HistoryID,0))
    FROM  J仕訳HistoryManager
    WHERE J仕訳HistoryManager.id = @id
    AND  J仕訳HistoryManager.EditNo = 0
    AND J仕訳HistoryManager.EditState = 1

    SELECT @EditNo = MAX(ISNULL(J仕訳HistoryManager.EditNo,0))
    FROM  J仕訳HistoryManager
    WHERE J仕訳HistoryManager.id = @id
    AND   J仕訳HistoryManager.HistoryID >= @newid

    --最大番号
    SET @MaxEditNo = ISNULL(@EditNo,0) + 1

--	--
--	declare @Before_UsedSW as bit = 0
--	declare @After_UsedSW as bit = 0
--	declare @Before_事業区分ID as int = 0
--	declare @After_事業区分ID as int = 0
--	--declare @Before_伝票番号 as int = 0

----	SELECT @Before_UsedSW = deleted.UsedSW, @Before_事業区分ID = deleted.事業区分ID, @Before_伝票番号 = deleted.伝票番号
--	SELECT @Before_UsedSW = deleted.UsedSW, @Before_事業区分ID = deleted.事業区分ID
--	FROM deleted;
--	SELECT @After_UsedSW = inserted.UsedSW, @After_事業区分ID = inserted.事業区分ID
--	FROM inserted;

	----確定の変更は履歴作成しない
	--declare @Before_確定 as bit = 0
	--declare @After_確定 as bit = 0
	--SELECT @Before_確定 = deleted.確定 FROM deleted;
	--SELECT @After_確定 = inserted.確定 FROM inserted;

	--if (@Before_確定 <> @After_確定)
	--	return;



    --公益財務では
    --削除伝票の復活機能はない

    --FLG一致
    if @Before_UsedSW = @After_UsedSW
        begin
            --削除伝票（公益財務では無関係のルート）
            if @After_UsedSW = 0
                begin

                    INSERT INTO J仕訳HistoryManager(
                        id
                        , 事業区分ID
                        , 事業区分名
                        , 伝票番号
                        , 伝票日付
                        , EditNo
                        , EditState
                        , ClientName
                        , GlobalIPAddress
                        , ins_date
                        , ins_LoginUserID
                        , 仮登録
                        , 集計ID
                        , SearchNo
                        , Upd_method)
                    SELECT inserted.id
                        , inserted.事業区分ID
                        , M事業区分.名称
                        , inserted.伝票番号
                        , inserted.伝票日付
                        , 0
                        , 4 
                        , @ClientName
                        , @GlobalIPAddress
                        , SYSUTCDATETIME()
                        , inserted.ins_UserID
                        , inserted.仮登録
                        , 集計ID
                        , inserted.SearchNo
                        , 'tr_J仕訳HeadUpdate'
                    FROM inserted
                    INNER JOIN  M事業区分 ON inserted.事業区分ID = M事業区分.ID

                end
            else
                begin

                    --普通の伝票の更新--

                    --１つ前の履歴内部キーを取得
                    SELECT @Beforeid = MAX(ISNULL(J仕訳HistoryManager.HistoryID,0))
                    FROM J仕訳HistoryManager
                    WHERE J仕訳HistoryManager.id = @id
                        AND J仕訳HistoryManager.EditNo = @EditNo;

                    INSERT INTO J仕訳HistoryManager(
                        id
                        , 事業区分ID
                        , 事業区分名
                        , 伝票番号
                        , 伝票日付
                        , EditNo
                        , EditState
                        , ClientName
                        , GlobalIPAddress
                        , ins_date
                        , ins_LoginUserID
                        , 仮登録
                        , 集計ID
                        , SearchNo
                        , Upd_method)
                    SELECT inserted.id
                        , inserted.事業区分ID
                        , M事業区分.名称
                        , inserted.伝票番号
                        , inserted.伝票日付
                        , @MaxEditNo
                        , 2
                        , @ClientName
                        , @GlobalIPAddress
                        , SYSUTCDATETIME()
                        , inserted.upd_UserID
                        , inserted.仮登録
                        , 集計ID
                        , inserted.SearchNo
                        , 'tr_J仕訳HeadUpdate'
                    FROM inserted
                    INNER JOIN  M事業区分 ON inserted.事業区分ID = M事業区分.ID

                    SELECT @historyId = SCOPE_IDENTITY();

                    --事業区分の変更有り？
                    if (@Before_事業区分ID <> @After_事業区分ID)
                        begin

                            --insert into SqlErrLog (SqlString, ProcName) VALUES ('変更前事業区分ID', @Before_事業区分ID)
                            --insert into SqlErrLog (SqlString, ProcName) VALUES ('変更後事業区分ID', @After_事業区分ID)

                            --declare @Before_事業区分名 nvarchar(max) = ''
                            declare @After_事業区分名 nvarchar(max) = ''

                            --変更履歴がある場合--
                            --１つ前の履歴に変更後の事業区分と伝票番号を記録--
                            if (0 < @EditNo)

                                begin

                                    --
                                    select @After_事業区分名 = 名称 from M事業区分 where ID = @After_事業区分ID

                                    --
                                    UPDATE J仕訳HistoryManager SET
                                    	[Note] = '事業区分：' + cast(@After_事業区分名 as nvarchar(max)) + '　伝票番号：' + isnull(cast(@伝票番号 as nvarchar(max)), '') + '　へ変更'
                                    WHERE HistoryID = @Beforeid
                                end

                            ----追加した履歴に変更前の事業区分と伝票番号を記録
                            --select @Before_事業区分名 = 名称 from M事業区分 where ID = @Before_事業区分ID

                            --UPDATE J仕訳HistoryManager SET
                            --	[Note] = '事業区分：' + cast(@Before_事業区分名 as nvarchar(max)) + '　伝票番号：' + isnull(cast(@Before_伝票番号 as nvarchar(max)), '') + '　から変更'
                            --WHERE HistoryID = @historyId

                        end

                    --
                    INSERT INTO J仕訳HeadHistory(
                        HistoryID
                        , EditBeforeAfter
                        , id
                        , [事業区分ID]
                        , [事業区分CD]
                        , [事業区分名]
                        , [伝票種類]
                        , [伝票番号]
                        , [証憑番号]
                        , [伝票日付]
                        , [集計ID]
                        , [明細行数K]
                        , [明細行数S]
                        , [仮登録]
                        , [付箋]
                        , [借方用相手事業区分ID]
                        , [貸方用相手事業区分ID]
                        , [借方用相手科目]
                        , [貸方用相手科目]
                        , [借方用相手補助]
                        , [貸方用相手補助]
                        , [修正中]
                        , [資金収支手入力]
                        , [借方用相手事業区分IDS]
                        , [貸方用相手事業区分IDS]
                        , [借方用相手科目S]
                        , [貸方用相手科目S]
                        , [伺書連動FLG]
                        , [確定]
                        , [摘要1]
                        , [摘要2]
                        , [借方用相手補助S]
                        , [貸方用相手補助S]
                        , [按分]
                        , [ImportID]
                        , [Allocation_id]
                        , [ReverseSlip]
                        , [SearchNo]
                        , [UsedSW]
                        , [ins_UserID]
                        , [upd_UserID]
                        , [ins_date]
                        , [upd_date]
                    ) 
                    SELECT @historyId
                        , 1 AS EditBeforeAfter
                        , deleted.id
                        , deleted.事業区分ID
                        , M事業区分.DspID
                        , M事業区分.名称
                        , deleted.伝票種類
                        , deleted.伝票番号
                        , deleted.証憑番号
                        , deleted.伝票日付
                        , deleted.集計ID
                        , deleted.明細行数K
                        , deleted.明細行数S
                        , deleted.仮登録
                        , deleted.付箋
                        , deleted.借方用相手事業区分ID
                        , deleted.貸方用相手事業区分ID
                        , deleted.借方用相手科目
                        , deleted.貸方用相手科目
                        , deleted.借方用相手補助
                        , deleted.貸方用相手補助
                        , deleted.修正中
                        , deleted.資金収支手入力
                        , deleted.借方用相手事業区分IDS
                        , deleted.貸方用相手事業区分IDS
                        , deleted.借方用相手科目S
                        , deleted.貸方用相手科目S
                        , deleted.伺書連動FLG
                        , deleted.確定
                        , deleted.摘要1
                        , deleted.摘要2
                        , deleted.借方用相手補助S
                        , deleted.貸方用相手補助S
                        , deleted.按分
                        , deleted.ImportID
                        , deleted.Allocation_id
                        , deleted.ReverseSlip
                        , deleted.SearchNo
                        , deleted.UsedSW
                        , deleted.ins_UserID
                        , deleted.upd_UserID
                        , deleted.ins_date
                        , deleted.upd_date
                    FROM deleted
                    INNER JOIN  M事業区分 ON deleted.事業区分ID = M事業区分.ID
                    UNION ALL
                    SELECT @historyId
                        , 2 AS EditBeforeAfter
                        , inserted.id
                        , inserted.事業区分ID
                        , M事業区分.DspID
                        , M事業区分.名称
                        , inserted.伝票種類
                        , @伝票番号
                        , inserted.証憑番号
                        , inserted.伝票日付
                        , inserted.集計ID
                        , inserted.明細行数K
                        , inserted.明細行数S
                        , inserted.仮登録
                        , inserted.付箋
                        , inserted.借方用相手事業区分ID
                        , inserted.貸方用相手事業区分ID
                        , inserted.借方用相手科目
                        , inserted.貸方用相手科目
                        , inserted.借方用相手補助
                        , inserted.貸方用相手補助
                        , inserted.修正中
                        , inserted.資金収支手入力
                        , inserted.借方用相手事業区分IDS
                        , inserted.貸方用相手事業区分IDS
                        , inserted.借方用相手科目S
                        , inserted.貸方用相手科目S
                        , inserted.伺書連動FLG
                        , inserted.確定
                        , inserted.摘要1
                        , inserted.摘要2
                        , inserted.借方用相手補助S
                        , inserted.貸方用相手補助S
                        , inserted.按分
                        , inserted.ImportID
                        , inserted.Allocation_id
                        , inserted.ReverseSlip
                        , inserted.SearchNo
                        , inserted.UsedSW
                        , inserted.ins_UserID
                        , inserted.upd_UserID
                        , inserted.ins_date
                        , inserted.upd_date
                    FROM inserted
                    INNER JOIN  M事業区分 ON inserted.事業区分ID = M事業区分.ID

    				----
    				--SELECT @Beforeid = MAX(ISNULL(J仕訳HistoryManager.HistoryID,0))
    				--FROM J仕訳HistoryManager
    				--WHERE J仕訳HistoryManager.id = @id
    				--	AND J仕訳HistoryManager.EditNo = @MaxEditNo - 1;

                    --
                    INSERT INTO J仕訳BodyKHistory ([HistoryID]
                        , [EditBeforeAfter]
                        , [row_no]
                        , [id]
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrItemNameShort]
                        , [DrItemNameDsp]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [DrHojyoNameShort]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrItemNameShort]
                        , [CrItemNameDsp]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [CrHojyoNameShort]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                        , [借取引先ID]
                        , [貸取引先ID]
                        , [借消費税ID]
                        , [借消費税名]
                        , [借消費税略称]
                        , [貸消費税ID]
                        , [貸消費税名]
                        , [貸消費税略称]
                        , [借取引先名]
                        , [貸取引先名]
                        , [DrInvoiceSegType]
                        , [DrInvoiceSegName]
                        , [DrInvoiceSegNameShort]
                        , [CrInvoiceSegType]
                        , [CrInvoiceSegName]
                        , [CrInvoiceSegNameShort]
                        , [DrPayeeCD]
                        , [CrPayeeCD]
                        , [DrPayeeNM]
                        , [CrPayeeNM]
                        , [DrPayeeNMS]
                        , [CrPayeeNMS]
                    )
                    SELECT @historyId 
                        , 1
                        , row_no
                        , id
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrItemNameShort]
                        , [DrItemNameDsp]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [DrHojyoNameShort]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrItemNameShort]
                        , [CrItemNameDsp]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [CrHojyoNameShort]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                        , [借取引先ID]
                        , [貸取引先ID]
                        , [借消費税ID]
                        , [借消費税名]
                        , [借消費税略称]
                        , [貸消費税ID]
                        , [貸消費税名]
                        , [貸消費税略称]
                        , [借取引先名]
                        , [貸取引先名]
                        , [DrInvoiceSegType]
                        , [DrInvoiceSegName]
                        , [DrInvoiceSegNameShort]
                        , [CrInvoiceSegType]
                        , [CrInvoiceSegName]
                        , [CrInvoiceSegNameShort]
                        , [DrPayeeCD]
                        , [CrPayeeCD]
                        , [DrPayeeNM]
                        , [CrPayeeNM]
                        , [DrPayeeNMS]
                        , [CrPayeeNMS]
                    FROM J仕訳BodyKHistory
                    WHERE J仕訳BodyKHistory.HistoryID = @Beforeid
                        AND J仕訳BodyKHistory.EditBeforeAfter = 2;

                    --
                    INSERT INTO J仕訳BodySHistory ([HistoryID]
                        , [EditBeforeAfter]
                        , [row_no]
                        , [id]
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                    )
                    SELECT @historyId
                        , 1
                        , row_no
                        , id
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                    FROM J仕訳BodySHistory
                    WHERE J仕訳BodySHistory.HistoryID = @Beforeid
                        AND J仕訳BodySHistory.EditBeforeAfter = 2;

                    --
                    if EXISTS(SELECT * FROM JournalFileDetailHistory
                        WHERE JournalFileDetailHistory.HistoryID = @Beforeid
                            AND   JournalFileDetailHistory.EditBeforeAfter = 2)
                        begin
                            INSERT INTO JournalFileDetailHistory(
                                HistoryID,
                                EditBeforeAfter,
                                FileNo,
                                EditNo,
                                BranchNo,
                                id,
                                FileID,
                                Kubun,
                                documentKind,
                                PayeeID,
                                PayeeName,
                                InvoiceNo,
                                TorihikiYMD,
                                JyuryoYMD,
                                MnyinputSW,
                                Mny1,
                                Mny2,
                                Mny3,
                                Mny4,
                                Mny5,
                                Biko,
                                HorizontalResolution,
                                VerticalResolution,
                                pixelWidth,
                                pixelHeight,
                                Kaityo,
                                Size,
                                SizeWide,
                                SizeHeight,
                                SavecheckSW,
                                UsedSW,
                                upd_date,
                                upd_LoginUserID
                                )
                            SELECT @HistoryID AS HistoryID
                                ,1 AS EditBeforeAfter
                                ,JournalFileDetailHistory.FileNo AS FileNo
                                ,JournalFileDetailHistory.EditNo AS EditNo
                                ,JournalFileDetailHistory.BranchNo AS BranchNo
                                ,JournalFileDetailHistory.id AS id
                                ,JournalFileDetailHistory.FileID AS FileID
                                ,JournalFileDetailHistory.Kubun AS Kubun
                                ,JournalFileDetailHistory.documentKind AS documentKind
                                ,JournalFileDetailHistory.PayeeID AS PayeeID
                                ,CASE WHEN(JournalFileDetailHistory.PayeeID = 0) THEN JournalFileDetailHistory.PayeeName ELSE NULL END AS PayeeName
                                ,JournalFileDetailHistory.InvoiceNo AS InvoiceNo
                                ,JournalFileDetailHistory.TorihikiYMD AS TorihikiYMD
                                ,JournalFileDetailHistory.JyuryoYMD AS JyuryoYMD
                                ,JournalFileDetailHistory.MnyinputSW AS MnyinputSW
                                ,JournalFileDetailHistory.Mny1 AS Mny1
                                ,JournalFileDetailHistory.Mny2 AS Mny2
                                ,JournalFileDetailHistory.Mny3 AS Mny3
                                ,JournalFileDetailHistory.Mny4 AS Mny4
                                ,JournalFileDetailHistory.Mny5 AS Mny5
                                ,JournalFileDetailHistory.Biko AS Biko
                                ,JournalFileDetailHistory.HorizontalResolution AS HorizontalResolution
                                ,JournalFileDetailHistory.VerticalResolution AS VerticalResolution
                                ,JournalFileDetailHistory.pixelWidth AS pixelWidth
                                ,JournalFileDetailHistory.pixelHeight AS pixelHeight
                                ,JournalFileDetailHistory.Kaityo AS Kaityo
                                ,JournalFileDetailHistory.Size AS Size
                                ,JournalFileDetailHistory.SizeWide AS SizeWide
                                ,JournalFileDetailHistory.SizeHeight AS SizeHeight
                                ,JournalFileDetailHistory.SavecheckSW AS SavecheckSW
                                ,JournalFileDetailHistory.UsedSW AS UsedSW
                                ,JournalFileDetailHistory.upd_date AS upd_date
                                ,JournalFileDetailHistory.upd_LoginUserID AS upd_LoginUserID
                            FROM  JournalFileDetailHistory
                            WHERE JournalFileDetailHistory.HistoryID = @Beforeid
                            AND   JournalFileDetailHistory.EditBeforeAfter = 2;
                        end
                end
        end
    else
        begin
            --伝票を削除
            if @After_UsedSW = 0
                begin
                    SELECT @伝票番号 = ISNULL(伝票番号,0)
                    FROM deleted;

                    INSERT INTO J仕訳HistoryManager(
                        [id]
                        , [事業区分ID]
                        , [事業区分名]
                        , [伝票番号]
                        , [伝票日付]
                        , [EditNo]
                        , [EditState]
                        , [ClientName]
                        , [GlobalIPAddress]
                        , [ins_date]
                        , [ins_LoginUserID]
                        , [仮登録]
                        , [集計ID]
                        , SearchNo
                        , [Upd_method])
                    SELECT inserted.id
                        , inserted.事業区分ID
                        , M事業区分.名称
                        , @伝票番号
                        , inserted.伝票日付
                        , @MaxEditNo
                        , 3
                        , @ClientName
                        , @GlobalIPAddress
                        , SYSUTCDATETIME()
                        , inserted.upd_UserID
                        , inserted.仮登録
                        , 集計ID
                        , @SearchNo
                        , 'tr_J仕訳HeadUpdate'
                    FROM inserted
                    INNER JOIN  M事業区分 ON inserted.事業区分ID = M事業区分.ID

                    SELECT @historyId = SCOPE_IDENTITY();

                    INSERT INTO J仕訳HeadHistory(
                        HistoryID
                        , EditBeforeAfter
                        , id
                        , [事業区分ID]
                        , [事業区分CD]
                        , [事業区分名]
                        , [伝票種類]
                        , [伝票番号]
                        , [証憑番号]
                        , [伝票日付]
                        , [集計ID]
                        , [明細行数K]
                        , [明細行数S]
                        , [仮登録]
                        , [付箋]
                        , [借方用相手事業区分ID]
                        , [貸方用相手事業区分ID]
                        , [借方用相手科目]
                        , [貸方用相手科目]
                        , [借方用相手補助]
                        , [貸方用相手補助]
                        , [修正中]
                        , [資金収支手入力]
                        , [借方用相手事業区分IDS]
                        , [貸方用相手事業区分IDS]
                        , [借方用相手科目S]
                        , [貸方用相手科目S]
                        , [伺書連動FLG]
                        , [確定]
                        , [摘要1]
                        , [摘要2]
                        , [借方用相手補助S]
                        , [貸方用相手補助S]
                        , [按分]
                        , [ImportID]
                        , [Allocation_id]
                        , [ReverseSlip]
                        , [SearchNo]
                        , [UsedSW]
                        , [ins_UserID]
                        , [upd_UserID]
                        , [ins_date]
                        , [upd_date]
                    )
                    SELECT @historyId
                        , 1
                        , deleted.id
                        , deleted.事業区分ID
                        , M事業区分.DspID
                        , M事業区分.名称
                        , deleted.伝票種類
                        , @伝票番号
                        , deleted.証憑番号
                        , deleted.伝票日付
                        , deleted.集計ID
                        , deleted.明細行数K
                        , deleted.明細行数S
                        , deleted.仮登録
                        , deleted.付箋
                        , deleted.借方用相手事業区分ID
                        , deleted.貸方用相手事業区分ID
                        , deleted.借方用相手科目
                        , deleted.貸方用相手科目
                        , deleted.借方用相手補助
                        , deleted.貸方用相手補助
                        , deleted.修正中
                        , deleted.資金収支手入力
                        , deleted.借方用相手事業区分IDS
                        , deleted.貸方用相手事業区分IDS
                        , deleted.借方用相手科目S
                        , deleted.貸方用相手科目S
                        , deleted.伺書連動FLG
                        , deleted.確定
                        , deleted.摘要1
                        , deleted.摘要2
                        , deleted.借方用相手補助S
                        , deleted.貸方用相手補助S
                        , deleted.按分
                        , deleted.ImportID
                        , deleted.Allocation_id
                        , deleted.ReverseSlip
                        , deleted.SearchNo
                        , deleted.UsedSW
                        , deleted.ins_UserID
                        , deleted.upd_UserID
                        , deleted.ins_date
                        , deleted.upd_date
                    FROM deleted
                    INNER JOIN  M事業区分 ON deleted.事業区分ID = M事業区分.ID

                    SELECT @Beforeid = MAX(ISNULL(J仕訳HistoryManager.HistoryID,0))
                    FROM J仕訳HistoryManager
                    WHERE J仕訳HistoryManager.id = @id
                    AND J仕訳HistoryManager.EditNo = @MaxEditNo - 1;

                    --
                    INSERT INTO J仕訳BodyKHistory ([HistoryID]
                        , [EditBeforeAfter]
                        , [row_no]
                        , [id]
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrItemNameShort]
                        , [DrItemNameDsp]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [DrHojyoNameShort]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrItemNameShort]
                        , [CrItemNameDsp]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [CrHojyoNameShort]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                        , [借取引先ID]
                        , [貸取引先ID]
                        , [借消費税ID]
                        , [借消費税名]
                        , [借消費税略称]
                        , [貸消費税ID]
                        , [貸消費税名]
                        , [貸消費税略称]
                        , [借取引先名]
                        , [貸取引先名]
                        , [DrInvoiceSegType]
                        , [DrInvoiceSegName]
                        , [DrInvoiceSegNameShort]
                        , [CrInvoiceSegType]
                        , [CrInvoiceSegName]
                        , [CrInvoiceSegNameShort]
                        , [DrPayeeCD]
                        , [CrPayeeCD]
                        , [DrPayeeNM]
                        , [CrPayeeNM]
                        , [DrPayeeNMS]
                        , [CrPayeeNMS]
                    )
                    SELECT @historyId
                        , 1
                        , row_no
                        , id
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrItemNameShort]
                        , [DrItemNameDsp]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [DrHojyoNameShort]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrItemNameShort]
                        , [CrItemNameDsp]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [CrHojyoNameShort]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                        , [借取引先ID]
                        , [貸取引先ID]
                        , [借消費税ID]
                        , [借消費税名]
                        , [借消費税略称]
                        , [貸消費税ID]
                        , [貸消費税名]
                        , [貸消費税略称]
                        , [借取引先名]
                        , [貸取引先名]
                        , [DrInvoiceSegType]
                        , [DrInvoiceSegName]
                        , [DrInvoiceSegNameShort]
                        , [CrInvoiceSegType]
                        , [CrInvoiceSegName]
                        , [CrInvoiceSegNameShort]
                        , [DrPayeeCD]
                        , [CrPayeeCD]
                        , [DrPayeeNM]
                        , [CrPayeeNM]
                        , [DrPayeeNMS]
                        , [CrPayeeNMS]
                    FROM J仕訳BodyKHistory
                    WHERE J仕訳BodyKHistory.HistoryID = @Beforeid
                    AND J仕訳BodyKHistory.EditBeforeAfter = 2;

                    --
                    INSERT INTO J仕訳BodySHistory ([HistoryID]
                        , [EditBeforeAfter]
                        , [row_no]
                        , [id]
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                    )
                    SELECT @historyId
                        , 1
                        , row_no
                        , id
                        , [Seq]
                        , [DrItemID]
                        , [DrItemCD]
                        , [DrItemName]
                        , [DrHojyoID]
                        , [DrHojyoCD]
                        , [DrHojyoName]
                        , [借金額]
                        , [CrItemID]
                        , [CrItemCD]
                        , [CrItemName]
                        , [CrHojyoID]
                        , [CrHojyoCD]
                        , [CrHojyoName]
                        , [貸金額]
                        , [摘要1]
                        , [摘要2]
                    FROM J仕訳BodySHistory
                    WHERE J仕訳BodySHistory.HistoryID = @Beforeid
                    AND J仕訳BodySHistory.EditBeforeAfter = 2;

                    if EXISTS(SELECT * FROM JournalFileDetailHistory
                        WHERE JournalFileDetailHistory.HistoryID = @Beforeid
                        AND   JournalFileDetailHistory.EditBeforeAfter = 2)
                        begin
                            INSERT INTO JournalFileDetailHistory(
                                HistoryID,
                                EditBeforeAfter,
                                FileNo,
                                EditNo,
                                BranchNo,
                                id,
                                FileID,
                                Kubun,
                                documentKind,
                                PayeeID,
                                PayeeName,
                                InvoiceNo,
                                TorihikiYMD,
                                JyuryoYMD,
                                MnyinputSW,
                                Mny1,
                                Mny2,
                                Mny3,
                                Mny4,
                                Mny5,
                                Biko,
                                HorizontalResolution,
                                VerticalResolution,
                                pixelWidth,
                                pixelHeight,
                                Kaityo,
                                Size,
                                SizeWide,
                                SizeHeight,
                                SavecheckSW,
                                UsedSW,
                                upd_date,
                                upd_LoginUserID
                                )
                            SELECT @historyId AS HistoryID
                                ,1 AS EditBeforeAfter
                                ,JournalFileDetailHistory.FileNo AS FileNo
                                ,JournalFileDetailHistory.EditNo AS EditNo
                                ,JournalFileDetailHistory.BranchNo AS BranchNo
                                ,JournalFileDetailHistory.id AS id
                                ,JournalFileDetailHistory.FileID AS FileID
                                ,JournalFileDetailHistory.Kubun AS Kubun
                                ,JournalFileDetailHistory.documentKind AS documentKind
                                ,JournalFileDetailHistory.PayeeID AS PayeeID
                                ,CASE WHEN(JournalFileDetailHistory.PayeeID = 0) THEN JournalFileDetailHistory.PayeeName
                                													ELSE NULL
                                		END
                                AS PayeeName
                                ,JournalFileDetailHistory.InvoiceNo AS InvoiceNo
                                ,JournalFileDetailHistory.TorihikiYMD AS TorihikiYMD
                                ,JournalFileDetailHistory.JyuryoYMD AS JyuryoYMD
                                ,JournalFileDetailHistory.MnyinputSW AS MnyinputSW
                                ,JournalFileDetailHistory.Mny1 AS Mny1
                                ,JournalFileDetailHistory.Mny2 AS Mny2
                                ,JournalFileDetailHistory.Mny3 AS Mny3
                                ,JournalFileDetailHistory.Mny4 AS Mny4
                                ,JournalFileDetailHistory.Mny5 AS Mny5
                                ,JournalFileDetailHistory.Biko AS Biko
                                ,JournalFileDetailHistory.HorizontalResolution AS HorizontalResolution
                                ,JournalFileDetailHistory.VerticalResolution AS VerticalResolution
                                ,JournalFileDetailHistory.pixelWidth AS pixelWidth
                                ,JournalFileDetailHistory.pixelHeight AS pixelHeight
                                ,JournalFileDetailHistory.Kaityo AS Kaityo
                                ,JournalFileDetailHistory.Size AS Size
                                ,JournalFileDetailHistory.SizeWide AS SizeWide
                                ,JournalFileDetailHistory.SizeHeight AS SizeHeight
                                ,JournalFileDetailHistory.SavecheckSW AS SavecheckSW
                                ,JournalFileDetailHistory.UsedSW AS UsedSW
                                ,JournalFileDetailHistory.upd_date AS upd_date
                                ,JournalFileDetailHistory.upd_LoginUserID AS upd_LoginUserID
                            FROM  JournalFileDetailHistory
                            WHERE JournalFileDetailHistory.HistoryID = @Beforeid
                            AND   JournalFileDetailHistory.EditBeforeAfter = 2;
                        end
                end
            else
                begin

                    INSERT INTO J仕訳HistoryManager(
                        [id]
                        , [事業区分ID]
                        , [事業区分名]
                        , [伝票番号]
                        , [伝票日付]
                        , [EditNo]
                        , [EditState]
                        , [ClientName]
                        , [GlobalIPAddress]
                        , [ins_date]
                        , [ins_LoginUserID]
                        , [仮登録]
                        , [集計ID]
                        , SearchNo
                        , [Upd_method]) 
                    SELECT inserted.id
                        , inserted.事業区分ID
                        , M事業区分.名称
                        , @伝票番号
                        , inserted.伝票日付
                        , 0
                        , 1
                        , @ClientName
                        , @GlobalIPAddress
                        , SYSUTCDATETIME()
                        , inserted.upd_UserID
                        , inserted.仮登録
                        , 集計ID
                        , @SearchNo
                        , 'tr_J仕訳HeadUpdate'
                    FROM inserted
                    INNER JOIN  M事業区分 ON inserted.事業区分ID = M事業区分.ID

                    SELECT @historyId = SCOPE_IDENTITY();

                    INSERT INTO J仕訳HeadHistory(
                        HistoryID
                        , EditBeforeAfter
                        , id
                        , [事業区分ID]
                        , [事業区分名]
                        , [伝票種類]
                        , [伝票番号]
                        , [証憑番号]
                        , [伝票日付]
                        , [集計ID]
                        , [明細行数K]
                        , [明細行数S]
                        , [仮登録]
                        , [付箋]
                        , [借方用相手事業区分ID]
                        , [貸方用相手事業区分ID]
                        , [借方用相手科目]
                        , [貸方用相手科目]
                        , [借方用相手補助]
                        , [貸方用相手補助]
                        , [修正中]
                        , [資金収支手入力]
                        , [借方用相手事業区分IDS]
                        , [貸方用相手事業区分IDS]
                        , [借方用相手科目S]
                        , [貸方用相手科目S]
                        , [伺書連動FLG]
                        , [確定]
                        , [摘要1]
                        , [摘要2]
                        , [借方用相手補助S]
                        , [貸方用相手補助S]
                        , [按分]
                        , [ImportID]
                        , [Allocation_id]
                        , [ReverseSlip]
                        , [SearchNo]
                        , [UsedSW]
                        , [ins_UserID]
                        , [upd_UserID]
                        , [ins_date]
                        , [upd_date]
                    )
                    SELECT @historyId
                        , 2 AS EditBeforeAfter
                        , inserted.id
                        , inserted.事業区分ID
                        , M事業区分.名称
                        , inserted.伝票種類
                        , @伝票番号
                        , inserted.証憑番号
                        , inserted.伝票日付
                        , inserted.集計ID
                        , inserted.明細行数K
                        , inserted.明細行数S
                        , inserted.仮登録
                        , inserted.付箋
                        , inserted.借方用相手事業区分ID
                        , inserted.貸方用相手事業区分ID
                        , inserted.借方用相手科目
                        , inserted.貸方用相手科目
                        , inserted.借方用相手補助
                        , inserted.貸方用相手補助
                        , inserted.修正中
                        , inserted.資金収支手入力
                        , inserted.借方用相手事業区分IDS
                        , inserted.貸方用相手事業区分IDS
                        , inserted.借方用相手科目S
                        , inserted.貸方用相手科目S
                        , inserted.伺書連動FLG
                        , inserted.確定
                        , inserted.摘要1
                        , inserted.摘要2
                        , inserted.借方用相手補助S
                        , inserted.貸方用相手補助S
                        , inserted.按分
                        , inserted.ImportID
                        , inserted.Allocation_id
                        , inserted.ReverseSlip
                        , @SearchNo
                        , inserted.UsedSW
                        , inserted.ins_UserID
                        , inserted.upd_UserID
                        , inserted.ins_date
                        , inserted.upd_date
                    FROM inserted
                    INNER JOIN  M事業区分 ON inserted.事業区分ID = M事業区分.ID

                end
        end
", con, txn);
        }
    }
}
