-- 公益財務 基本スキーマ (11.0.3 より前の状態。以降は DB.UpdateEnvironment.Update() が適用する)
CREATE TYPE [dbo].[intValueList] AS TABLE (
    [val] int NULL
)
GO
CREATE TYPE [dbo].[strValueList] AS TABLE (
    [val] nvarchar(50) NULL
)
GO
-- 動的 WHERE 句の接続語 (最初の条件は WHERE、以降は AND)
CREATE FUNCTION [dbo].[Conjunction] (@Where nvarchar(max))
RETURNS nvarchar(10)
AS
BEGIN
    IF ISNULL(@Where, '') = ''
        RETURN ' WHERE '
    RETURN ' AND '
END
GO
-- 計算式 (M計算) の加算先を #Work から集める UNION 句
CREATE FUNCTION [dbo].[Get2ndAddupUnionQuery] (@UnionQuery nvarchar(max), @ItemID int, @AddN int, @ReverseN bit)
RETURNS nvarchar(max)
AS
BEGIN
    DECLARE @Query nvarchar(max) = ''
    IF ISNULL(@UnionQuery, '') <> ''
        SET @Query = ' UNION ALL'
    SET @Query = @Query + ' SELECT 事業区分ID, 集計ID, ' + CAST(@ItemID AS nvarchar(20))
    IF ISNULL(@ReverseN, 0) = 1
        SET @Query = @Query + ', 貸方計, 借方計'
    ELSE
        SET @Query = @Query + ', 借方計, 貸方計'
    SET @Query = @Query + ', 科目性質ID, Insider FROM #Work WHERE ItemID = ' + CAST(@AddN AS nvarchar(20))
    RETURN @Query
END
GO

CREATE TABLE [dbo].[A予算書全体合計備考用] (
    [BudGetID] int NOT NULL,
    [備考] nvarchar(200) NULL,
    CONSTRAINT [PK_A予算書全体合計備考用] PRIMARY KEY ([BudGetID])
)
GO

CREATE TABLE [dbo].[BCyuuki] (
    [ReportType] int NOT NULL,
    [Year] smallint NOT NULL,
    [SegType] tinyint NOT NULL,
    [SegID] int NOT NULL,
    [Content_text] nvarchar(max) NULL,
    CONSTRAINT [PK_BCyuuki] PRIMARY KEY ([ReportType], [Year], [SegType], [SegID])
)
GO

CREATE TABLE [dbo].[BSettlementBiko] (
    [ItemID] int NULL,
    [事業区分ID] int NULL,
    [備考1] nvarchar(200) NULL,
    [備考2] nvarchar(200) NULL
)
GO

CREATE TABLE [dbo].[B予算] (
    [BudGetID] int IDENTITY(1,1) NOT NULL,
    [BudGetType] int NULL,
    [Year] smallint NULL,
    [修正中] bit NOT NULL DEFAULT (0),
    [名称] nvarchar(100) NULL,
    [日付] date NULL,
    CONSTRAINT [PK_B予算] PRIMARY KEY ([BudGetID])
)
GO

CREATE TABLE [dbo].[B予算修正] (
    [Year] smallint NOT NULL,
    [事業区分ID] int NOT NULL,
    [BudGetID] int NULL,
    CONSTRAINT [PK_B予算修正] PRIMARY KEY ([事業区分ID], [Year])
)
GO

CREATE TABLE [dbo].[B予算変更] (
    [事業区分ID] int NOT NULL,
    [BudGetID] int NOT NULL
)
GO

CREATE TABLE [dbo].[B事業区分予算明細] (
    [BudGetID] int NOT NULL,
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [Insider] bit NOT NULL DEFAULT (0),
    [upd_date] datetime NULL CONSTRAINT [DF_B事業区分予算明細_upd_date] DEFAULT (getdate()),
    [予算] money NOT NULL DEFAULT (0),
    [備考1] nvarchar(100) NULL,
    [備考2] nvarchar(100) NULL,
    CONSTRAINT [PK_B事業区分予算明細] PRIMARY KEY ([BudGetID], [事業区分ID], [ItemID], [Insider])
)
GO

CREATE TABLE [dbo].[B事業区分予算管理] (
    [BudGetID] int NOT NULL,
    [事業区分ID] int NOT NULL,
    [BudGetType] int NOT NULL,
    [upd_date] datetime NULL CONSTRAINT [DF_B事業区分予算管理_upd_date] DEFAULT (getdate()),
    [修正中] bit NOT NULL DEFAULT (0),
    [注記] nvarchar(200) NULL,
    CONSTRAINT [PK_B事業区分予算管理] PRIMARY KEY ([BudGetID], [事業区分ID], [BudGetType])
)
GO

CREATE TABLE [dbo].[B補助予算] (
    [BudGetID] int NOT NULL,
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [HojyoID] int NOT NULL,
    [Insider] bit NOT NULL DEFAULT (0),
    [upd_date] datetime NULL CONSTRAINT [DF_B補助予算_upd_date] DEFAULT (getdate()),
    [予算] money NOT NULL DEFAULT (0),
    CONSTRAINT [PK_B補助予算] PRIMARY KEY ([BudGetID], [事業区分ID], [ItemID], [HojyoID], [Insider])
)
GO

CREATE TABLE [dbo].[DBInfo] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [EndDate] date NULL,
    [Month] tinyint NULL,
    [StartDate] date NULL,
    [Value] nvarchar(50) NULL,
    [Year] smallint NOT NULL UNIQUE,
    [PrevID] int NULL,
    CONSTRAINT [PK_DBInfo] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[FileDeleteLog] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [FileID] int NULL,
    [LoginUserID] int NULL,
    [FileName] nvarchar(100) NULL,
    [ins_date] datetime NULL DEFAULT (sysutcdatetime()),
    CONSTRAINT [PK_FileDeleteLog] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[JournalFile] (
    [FileID] int IDENTITY(1,1) NOT NULL,
    [Biko] nvarchar(200) NULL,
    [documentKind] int NULL,
    [FileData] varbinary(max) NULL,
    [FileName] nvarchar(100) NULL,
    [FileSize] bigint NULL,
    [InvoiceNo] nvarchar(14) NULL,
    [JyuryoYMD] date NULL,
    [Kubun] int NULL,
    [Mny1] money NULL,
    [Mny2] money NULL,
    [Mny3] money NULL,
    [Mny4] money NULL,
    [Mny5] money NULL,
    [MnyinputSW] bit NOT NULL DEFAULT (0),
    [PayeeID] int NULL,
    [PayeeName] nvarchar(100) NULL,
    [TorihikiYMD] date NULL,
    [upload_date] datetime NULL DEFAULT (sysutcdatetime()),
    [upload_LoginUserID] int NULL,
    [UserID] int NULL,
    [Year] smallint NULL,
    CONSTRAINT [PK_JournalFile] PRIMARY KEY ([FileID])
)
GO

CREATE TABLE [dbo].[JournalFileDetail] (
    [Biko] nvarchar(200) NULL,
    [BranchNo] int NULL,
    [documentKind] int NULL,
    [EditNo] int NULL,
    [FileID] int NULL,
    [FileNo] int NULL,
    [HorizontalResolution] int NULL,
    [id] bigint NULL,
    [InvoiceNo] nvarchar(14) NULL,
    [JyuryoYMD] date NULL,
    [Kaityo] smallint NOT NULL DEFAULT (0),
    [Kubun] int NULL,
    [Mny1] money NULL,
    [Mny2] money NULL,
    [Mny3] money NULL,
    [Mny4] money NULL,
    [Mny5] money NULL,
    [MnyinputSW] bit NOT NULL DEFAULT (0),
    [PayeeID] int NULL,
    [PayeeName] nvarchar(100) NULL,
    [pixelHeight] int NULL,
    [pixelWidth] int NULL,
    [SavecheckSW] bit NOT NULL DEFAULT (0),
    [Size] bigint NULL,
    [SizeHeight] int NULL,
    [SizeWide] int NULL,
    [TorihikiYMD] date NULL,
    [upd_date] datetime NULL,
    [upd_LoginUserID] int NULL,
    [UsedSW] bit NOT NULL DEFAULT (0),
    [VerticalResolution] int NULL
)
GO

CREATE TABLE [dbo].[JournalFileDetailHistory] (
    [Biko] nvarchar(200) NULL,
    [BranchNo] int NULL,
    [documentKind] int NULL,
    [EditBeforeAfter] int NULL,
    [EditNo] int NULL,
    [FileID] int NULL,
    [FileNo] int NULL,
    [HistoryID] bigint NULL,
    [HorizontalResolution] int NULL,
    [id] bigint NULL,
    [InvoiceNo] nvarchar(14) NULL,
    [JournalID] int NULL,
    [JyuryoYMD] date NULL,
    [Kaityo] smallint NULL,
    [Kubun] int NULL,
    [Mny1] money NULL,
    [Mny2] money NULL,
    [Mny3] money NULL,
    [Mny4] money NULL,
    [Mny5] money NULL,
    [MnyinputSW] bit NULL,
    [PayeeID] int NULL,
    [PayeeName] nvarchar(100) NULL,
    [pixelHeight] int NULL,
    [pixelWidth] int NULL,
    [SavecheckSW] bit NULL,
    [Size] bigint NULL,
    [SizeHeight] int NULL,
    [SizeWide] int NULL,
    [TorihikiYMD] date NULL,
    [upd_date] datetime NULL,
    [upd_LoginUserID] int NULL,
    [UsedSW] bit NULL,
    [VerticalResolution] int NULL
)
GO

CREATE TABLE [dbo].[JournalHeadHistory] (
    [Allocation_id] bigint NULL,
    [EditBeforeAfter] int NULL,
    [HistoryID] int NULL,
    [id] bigint NULL,
    [ImportID] nvarchar(50) NULL,
    [ins_date] datetime NULL,
    [ins_UserID] int NULL,
    [ReverseSlip] bit NULL,
    [SearchNo] int NULL,
    [upd_date] datetime NULL,
    [upd_UserID] int NULL,
    [UsedSW] bit NULL,
    [事業区分ID] int NULL,
    [事業区分名] nvarchar(100) NULL,
    [付箋] tinyint NULL,
    [仮登録] tinyint NULL,
    [伝票日付] date NULL,
    [伝票番号] int NULL,
    [伝票種類] int NULL,
    [伺書連動FLG] bit NULL,
    [修正中] bit NULL,
    [借方用相手事業区分ID] int NULL,
    [借方用相手事業区分IDS] int NULL,
    [借方用相手科目] int NULL,
    [借方用相手科目S] int NULL,
    [借方用相手補助] int NULL,
    [借方用相手補助S] int NULL,
    [按分] bit NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [明細行数K] int NULL,
    [明細行数S] int NULL,
    [確定] bit NULL,
    [証憑番号] nvarchar(20) NULL,
    [貸方用相手事業区分ID] int NULL,
    [貸方用相手事業区分IDS] int NULL,
    [貸方用相手科目] int NULL,
    [貸方用相手科目S] int NULL,
    [貸方用相手補助] int NULL,
    [貸方用相手補助S] int NULL,
    [資金収支手入力] bit NULL,
    [集計ID] int NULL
)
GO

CREATE TABLE [dbo].[J仕訳BodyK] (
    [id] bigint NOT NULL,
    [Seq] int NOT NULL,
    [baseId] int NULL,
    [CrHojyoID] int NULL,
    [CrInvoiceSegType] int NULL,
    [CrItemID] int NULL,
    [DrHojyoID] int NULL,
    [DrInvoiceSegType] int NULL,
    [DrItemID] int NULL,
    [借事業区分ID] int NULL,
    [借取引先ID] int NULL,
    [借取引先名] nvarchar(36) NULL,
    [借消費税ID] int NULL,
    [借金額] money NOT NULL DEFAULT (0),
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [貸事業区分ID] int NULL,
    [貸取引先ID] int NULL,
    [貸取引先名] nvarchar(36) NULL,
    [貸消費税ID] int NULL,
    [貸金額] money NOT NULL DEFAULT (0),
    CONSTRAINT [PK_J仕訳BodyK] PRIMARY KEY ([id], [Seq])
)
GO

CREATE TABLE [dbo].[J仕訳BodyKHistory] (
    [CrHojyoCD] int NULL,
    [CrHojyoID] int NULL,
    [CrHojyoName] nvarchar(100) NULL,
    [CrHojyoNameShort] nvarchar(100) NULL,
    [CrInvoiceSegName] nvarchar(100) NULL,
    [CrInvoiceSegNameShort] nvarchar(100) NULL,
    [CrInvoiceSegType] int NULL,
    [CrItemCD] int NULL,
    [CrItemID] int NULL,
    [CrItemName] nvarchar(100) NULL,
    [CrItemNameDsp] nvarchar(100) NULL,
    [CrItemNameShort] nvarchar(100) NULL,
    [CrPayeeCD] int NULL,
    [CrPayeeNM] nvarchar(50) NULL,
    [CrPayeeNMS] nvarchar(50) NULL,
    [DrHojyoCD] int NULL,
    [DrHojyoID] int NULL,
    [DrHojyoName] nvarchar(100) NULL,
    [DrHojyoNameShort] nvarchar(100) NULL,
    [DrInvoiceSegName] nvarchar(100) NULL,
    [DrInvoiceSegNameShort] nvarchar(100) NULL,
    [DrInvoiceSegType] int NULL,
    [DrItemCD] int NULL,
    [DrItemID] int NULL,
    [DrItemName] nvarchar(100) NULL,
    [DrItemNameDsp] nvarchar(100) NULL,
    [DrItemNameShort] nvarchar(100) NULL,
    [DrPayeeCD] int NULL,
    [DrPayeeNM] nvarchar(50) NULL,
    [DrPayeeNMS] nvarchar(50) NULL,
    [EditBeforeAfter] int NULL,
    [HistoryID] bigint NULL,
    [id] bigint NULL,
    [row_no] int NULL,
    [Seq] int NULL,
    [借取引先ID] int NULL,
    [借取引先名] nvarchar(36) NULL,
    [借消費税ID] int NULL,
    [借消費税名] nvarchar(100) NULL,
    [借消費税略称] nvarchar(100) NULL,
    [借金額] money NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [貸取引先ID] int NULL,
    [貸取引先名] nvarchar(36) NULL,
    [貸消費税ID] int NULL,
    [貸消費税名] nvarchar(100) NULL,
    [貸消費税略称] nvarchar(100) NULL,
    [貸金額] money NULL
)
GO

CREATE TABLE [dbo].[J仕訳BodyS] (
    [id] bigint NOT NULL,
    [Seq] int NOT NULL,
    [baseId] int NULL,
    [CrHojyoID] int NULL,
    [CrItemID] int NULL,
    [DrHojyoID] int NULL,
    [DrItemID] int NULL,
    [借事業区分ID] int NULL,
    [借金額] money NOT NULL DEFAULT (0),
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [貸事業区分ID] int NULL,
    [貸金額] money NOT NULL DEFAULT (0),
    CONSTRAINT [PK_J仕訳BodyS] PRIMARY KEY ([id], [Seq])
)
GO

CREATE TABLE [dbo].[J仕訳BodySHistory] (
    [CrHojyoCD] int NULL,
    [CrHojyoID] int NULL,
    [CrHojyoName] nvarchar(100) NULL,
    [CrItemCD] int NULL,
    [CrItemID] int NULL,
    [CrItemName] nvarchar(100) NULL,
    [DrHojyoCD] int NULL,
    [DrHojyoID] int NULL,
    [DrHojyoName] nvarchar(100) NULL,
    [DrItemCD] int NULL,
    [DrItemID] int NULL,
    [DrItemName] nvarchar(100) NULL,
    [EditBeforeAfter] int NULL,
    [HistoryID] bigint NULL,
    [id] bigint NULL,
    [row_no] int NULL,
    [Seq] int NULL,
    [借金額] money NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [貸金額] money NULL
)
GO

CREATE TABLE [dbo].[J仕訳Head] (
    [id] bigint IDENTITY(1,1) NOT NULL,
    [Allocation_id] bigint NULL,
    [AllocationSearchNo] int NULL,
    [ImportID] nvarchar(50) NULL,
    [ins_date] datetime NULL,
    [ins_UserID] int NULL,
    [JUkagai_ID] int NULL,
    [ReverseSlip] bit NOT NULL DEFAULT (0),
    [SearchNo] int NULL,
    [upd_date] datetime NULL,
    [upd_UserID] int NULL,
    [UsedSW] bit NOT NULL DEFAULT (1),
    [WebOff] bit NOT NULL DEFAULT (0),
    [事業区分ID] int NULL,
    [付箋] tinyint NULL,
    [仮登録] tinyint NULL,
    [伝票日付] date NULL,
    [伝票番号] int NULL,
    [伝票種類] int NULL,
    [伺書連動FLG] bit NOT NULL DEFAULT (0),
    [修正中] bit NOT NULL DEFAULT (0),
    [借方用相手事業区分ID] int NULL,
    [借方用相手事業区分IDS] int NULL,
    [借方用相手科目] int NULL,
    [借方用相手科目S] int NULL,
    [借方用相手補助] int NULL,
    [借方用相手補助S] int NULL,
    [按分] bit NOT NULL DEFAULT (0),
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [明細行数K] int NULL,
    [明細行数S] int NULL,
    [枝番] int NULL,
    [確定] bit NOT NULL DEFAULT (0),
    [証憑番号] nvarchar(20) NULL,
    [貸方用相手事業区分ID] int NULL,
    [貸方用相手事業区分IDS] int NULL,
    [貸方用相手科目] int NULL,
    [貸方用相手科目S] int NULL,
    [貸方用相手補助] int NULL,
    [貸方用相手補助S] int NULL,
    [資金収支手入力] bit NOT NULL DEFAULT (0),
    [集計ID] int NULL,
    CONSTRAINT [PK_J仕訳Head] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[J仕訳HeadHistory] (
    [Allocation_id] int NULL,
    [EditBeforeAfter] int NULL,
    [HistoryID] bigint NOT NULL,
    [id] bigint NOT NULL,
    [ImportID] nvarchar(50) NULL,
    [ins_date] datetime NULL,
    [ins_UserID] int NULL,
    [ReverseSlip] bit NULL,
    [SearchNo] int NULL,
    [upd_date] datetime NULL,
    [upd_UserID] int NULL,
    [UsedSW] bit NULL,
    [事業区分CD] int NULL,
    [事業区分ID] int NULL,
    [事業区分名] nvarchar(100) NULL,
    [付箋] tinyint NULL,
    [仮登録] tinyint NULL,
    [伝票日付] date NULL,
    [伝票番号] int NULL,
    [伝票種類] int NULL,
    [伺書連動FLG] bit NULL,
    [修正中] bit NULL,
    [借方用相手事業区分ID] int NULL,
    [借方用相手事業区分IDS] int NULL,
    [借方用相手科目] int NULL,
    [借方用相手科目S] int NULL,
    [借方用相手補助] int NULL,
    [借方用相手補助S] int NULL,
    [按分] bit NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [明細行数K] int NULL,
    [明細行数S] int NULL,
    [確定] bit NULL,
    [証憑番号] nvarchar(20) NULL,
    [貸方用相手事業区分ID] int NULL,
    [貸方用相手事業区分IDS] int NULL,
    [貸方用相手科目] int NULL,
    [貸方用相手科目S] int NULL,
    [貸方用相手補助] int NULL,
    [貸方用相手補助S] int NULL,
    [資金収支手入力] bit NULL,
    [集計ID] int NULL
)
GO

CREATE TABLE [dbo].[J仕訳HistoryManager] (
    [HistoryID] bigint IDENTITY(1,1) NOT NULL,
    [ClientName] nvarchar(100) NULL,
    [EditNo] int NULL,
    [EditState] tinyint NULL,
    [GlobalIPAddress] nvarchar(50) NULL,
    [id] bigint NULL,
    [ins_date] datetime NULL,
    [ins_LoginUserID] int NULL,
    [Note] nvarchar(200) NULL,
    [SearchNo] int NULL,
    [Upd_method] nvarchar(200) NULL,
    [事業区分ID] int NULL,
    [事業区分名] nvarchar(100) NULL,
    [仮登録] tinyint NULL,
    [伝票日付] date NULL,
    [伝票番号] int NULL,
    [集計ID] int NULL,
    [KariReg] int NULL DEFAULT (0),
    [SecondJournal] smallint NULL DEFAULT (0),
    CONSTRAINT [PK_J仕訳HistoryManager] PRIMARY KEY ([HistoryID])
)
GO

CREATE TABLE [dbo].[J仕訳変更] (
    [事業区分ID] int NOT NULL,
    [集計ID] int NOT NULL
)
GO

CREATE TABLE [dbo].[KBeforeBalanceK] (
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [CrAmount] money NOT NULL DEFAULT (0),
    [DrAmount] money NOT NULL DEFAULT (0),
    [upd_date] datetime NULL,
    CONSTRAINT [PK_KBeforeBalanceK] PRIMARY KEY ([事業区分ID], [ItemID])
)
GO

CREATE TABLE [dbo].[KBeforeBalanceS] (
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [CrAmount] money NOT NULL DEFAULT (0),
    [DrAmount] money NOT NULL DEFAULT (0),
    [upd_date] datetime NULL,
    CONSTRAINT [PK_KBeforeBalanceS] PRIMARY KEY ([事業区分ID], [ItemID])
)
GO

CREATE TABLE [dbo].[KStartBalanceHojyoK] (
    [事業区分ID] int NOT NULL,
    [HojyoID] int NOT NULL,
    [CrAmount] money NOT NULL DEFAULT (0),
    [DrAmount] money NOT NULL DEFAULT (0),
    [upd_date] datetime NULL,
    CONSTRAINT [PK_KStartBalanceHojyoK] PRIMARY KEY ([事業区分ID], [HojyoID])
)
GO

CREATE TABLE [dbo].[KStartBalanceHojyoS] (
    [事業区分ID] int NOT NULL,
    [HojyoID] int NOT NULL,
    [CrAmount] money NOT NULL DEFAULT (0),
    [DrAmount] money NOT NULL DEFAULT (0),
    [upd_date] datetime NULL,
    CONSTRAINT [PK_KStartBalanceHojyoS] PRIMARY KEY ([事業区分ID], [HojyoID])
)
GO

CREATE TABLE [dbo].[KStartBalanceK] (
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [CrAmount] money NOT NULL DEFAULT (0),
    [DrAmount] money NOT NULL DEFAULT (0),
    CONSTRAINT [PK_KStartBalanceK] PRIMARY KEY ([事業区分ID], [ItemID])
)
GO

CREATE TABLE [dbo].[KStartBalanceS] (
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [CrAmount] money NOT NULL DEFAULT (0),
    [DrAmount] money NOT NULL DEFAULT (0),
    CONSTRAINT [PK_KStartBalanceS] PRIMARY KEY ([事業区分ID], [ItemID])
)
GO

CREATE TABLE [dbo].[LockBudGet] (
    [Year] smallint NOT NULL,
    [事業区分ID] int NOT NULL,
    [IsLocked] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_LockBudGet] PRIMARY KEY ([Year], [事業区分ID])
)
GO

CREATE TABLE [dbo].[LockMonth] (
    [事業区分ID] int NOT NULL,
    [集計ID] int NOT NULL,
    [EndDate] date NULL,
    [IsLocked] bit NOT NULL DEFAULT (0),
    [StartDate] date NULL,
    [Year] smallint NULL,
    CONSTRAINT [PK_LockMonth] PRIMARY KEY ([事業区分ID], [集計ID])
)
GO

CREATE TABLE [dbo].[LockYear] (
    [Year] smallint NOT NULL,
    [事業区分ID] int NOT NULL,
    [IsLocked] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_LockYear] PRIMARY KEY ([Year], [事業区分ID])
)
GO

CREATE TABLE [dbo].[LoginLog] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [ins_date] datetime NULL CONSTRAINT [DF_LoginLog_ins_date] DEFAULT (getdate()),
    [UserID] int NULL,
    [client_name] nvarchar(50) NULL,
    CONSTRAINT [PK_LoginLog] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[LoginUser] (
    [UserID] int IDENTITY(1,1) NOT NULL,
    [AuthorityLevel] int NOT NULL DEFAULT (0),
    [DeleteFlg] bit NOT NULL DEFAULT (0),
    [LoginID] nvarchar(20) NULL,
    [LoginPassword] nvarchar(50) NULL,
    [UserName] nvarchar(100) NULL,
    CONSTRAINT [PK_LoginUser] PRIMARY KEY ([UserID])
)
GO

CREATE TABLE [dbo].[MAllocationBody] (
    [Allocation] decimal(9,4) NULL,
    [AllocationHojyoID] int NULL,
    [AllocationItemID] int NULL,
    [AllocationSegID] int NULL,
    [HojyoCD] int NULL,
    [RoundUp] bit NOT NULL DEFAULT (0),
    [SettingID] int NOT NULL
)
GO

CREATE TABLE [dbo].[MAllocationHead] (
    [SettingID] int IDENTITY(1,1) NOT NULL,
    [HojyoID] int NULL,
    [ItemID] int NULL,
    [SegID] int NULL,
    CONSTRAINT [PK_MAllocationHead] PRIMARY KEY ([SettingID])
)
GO

CREATE TABLE [dbo].[MAlphabetSeq] (
    [Code] nvarchar(2) NULL,
    [Seq] int NULL
)
GO

CREATE TABLE [dbo].[M事業区分] (
    [ID] int NOT NULL,
    [DspID] int NULL,
    [GroupID] int NULL,
    [PrintDspName] nvarchar(50) NULL,
    [Seg16YearID] int NULL,
    [Sort] int NULL,
    [会計区分ID] int NULL,
    [修正中] bit NOT NULL DEFAULT (0),
    [名称] nvarchar(50) NULL,
    [略称] nvarchar(20) NULL,
    [StartDate] date NULL,
    [EndDate] date NULL,
    [Del] bit NOT NULL DEFAULT (0),
    [System] bit NOT NULL DEFAULT (0),
    [AllocationSeg] bit NOT NULL DEFAULT (0),
    [JigyoOnceOnly] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M事業区分] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M事業区分Year] (
    [Year] smallint NOT NULL,
    [M事業区分_ID] int NOT NULL,
    [DspID] int NULL,
    [UsedSW] bit NOT NULL DEFAULT (1),
    CONSTRAINT [PK_M事業区分Year] PRIMARY KEY ([Year], [M事業区分_ID])
)
GO

CREATE TABLE [dbo].[M事業区分別科目] (
    [事業区分ID] int NOT NULL,
    [ItemID] int NOT NULL,
    [upd_date] datetime NULL DEFAULT (sysutcdatetime()),
    [UsedSW] bit NOT NULL DEFAULT (1),
    CONSTRAINT [PK_M事業区分別科目] PRIMARY KEY ([事業区分ID], [ItemID])
)
GO

CREATE TABLE [dbo].[M会計区分] (
    [ID] int NOT NULL,
    [DspID] int NULL,
    [Sort] int NULL,
    [修正中] bit NOT NULL DEFAULT (0),
    [名称] nvarchar(50) NULL,
    [略称] nvarchar(20) NULL,
    [AllocationSeg] bit NOT NULL DEFAULT (0),
    [JigyoOnceOnly] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M会計区分] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M取引先] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [CD] int NULL,
    [InvoiceNo] nvarchar(14) NULL,
    [InvoiceSegType] int NULL,
    [Name] nvarchar(36) NULL,
    [NameShort] nvarchar(20) NULL,
    [RegisterDate] date NULL,
    [UsedSW] bit NOT NULL DEFAULT (1),
    [Year] smallint NOT NULL,
    CONSTRAINT [PK_M取引先] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M定型BodyK] (
    [ID] int NOT NULL,
    [Seq] int NOT NULL,
    [CrHojyoID] int NULL,
    [CrItemID] int NULL,
    [DrHojyoID] int NULL,
    [DrItemID] int NULL,
    [借取引先ID] int NULL,
    [借取引先名] nvarchar(36) NULL,
    [借消費税ID] int NULL,
    [借金額] money NOT NULL DEFAULT (0),
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [業務No] int NULL,
    [貸取引先ID] int NULL,
    [貸取引先名] nvarchar(36) NULL,
    [貸消費税ID] int NULL,
    [貸金額] money NOT NULL DEFAULT (0),
    [DrInvoiceSegType] int NULL,
    [CrInvoiceSegType] int NULL,
    CONSTRAINT [PK_M定型BodyK] PRIMARY KEY ([ID], [Seq])
)
GO

CREATE TABLE [dbo].[M定型Head] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [FixCD] int NULL,
    [ins_UserID] int NULL,
    [upd_UserID] int NULL,
    [WebOff] bit NOT NULL DEFAULT (0),
    [Year] smallint NULL,
    [よみ] nvarchar(20) NULL,
    [事業区分ID] int NULL,
    [伝票種類] int NULL,
    [修正中] bit NOT NULL DEFAULT (0),
    [名称] nvarchar(50) NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [日] tinyint NULL,
    CONSTRAINT [PK_M定型Head] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M法人設定] (
    [ID] tinyint NOT NULL,
    [AllocationMinSlipNo] int NULL,
    [CashFlowChk] int NULL,
    [Color01] int NULL,
    [Color02] int NULL,
    [Color03] int NULL,
    [Color04] int NULL,
    [Color05] int NULL,
    [Color06] int NULL,
    [ColorEmpty] int NULL,
    [ColorEnter] int NULL,
    [ColorError] int NULL,
    [DBFormat] tinyint NULL,
    [FileSize] smallint NULL,
    [HideSearchNo] bit NOT NULL DEFAULT (0),
    [InputMethod] int NULL,
    [PrintJigyoFurikae] bit NOT NULL DEFAULT (0),
    [PrintKaikeiFurikae] bit NOT NULL DEFAULT (0),
    [PrintZeiFurikae] bit NOT NULL DEFAULT (0),
    [PrintZeiMotoCho] bit NOT NULL DEFAULT (0),
    [PrintZeiNitki] bit NOT NULL DEFAULT (0),
    [RegisterDate] date NULL,
    [Stamp01] nvarchar(50) NULL,
    [Stamp02] nvarchar(50) NULL,
    [Stamp03] nvarchar(50) NULL,
    [Stamp04] nvarchar(50) NULL,
    [Stamp05] nvarchar(50) NULL,
    [Stamp06] nvarchar(50) NULL,
    [Stamp07] nvarchar(50) NULL,
    [Stamp08] nvarchar(50) NULL,
    [TaxInpPermission] bit NOT NULL DEFAULT (0),
    [UseFund] bit NOT NULL DEFAULT (0),
    [UseMotoChoType] tinyint NULL,
    [UseReportType] tinyint NULL,
    [UseVer] tinyint NULL,
    [一括個別] int NULL,
    [事業区分使用] bit NOT NULL DEFAULT (0),
    [会計期] int NULL,
    [伝票番号] int NULL,
    [伝票種類] int NULL,
    [住所] nvarchar(50) NULL,
    [内外] int NULL,
    [前年分出力] bit NOT NULL DEFAULT (0),
    [単一仕訳] tinyint NULL,
    [取引先別残高使用] bit NOT NULL DEFAULT (0),
    [右余白Min] int NULL,
    [法人名称] nvarchar(100) NULL,
    [消費税] int NULL,
    [消費税端数処理] int NULL,
    [相手科目] int NULL,
    CONSTRAINT [PK_M法人設定] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M消費税] (
    [ID] int NOT NULL,
    [IsInvoice] bit NOT NULL DEFAULT (0),
    [TaxRate] decimal(5,2) NULL,
    [一括名称] nvarchar(100) NULL,
    [一括略称] nvarchar(100) NULL,
    [個別名称] nvarchar(100) NULL,
    [個別略称] nvarchar(100) NULL,
    [簡易名称] nvarchar(100) NULL,
    [簡易略称] nvarchar(100) NULL,
    [課税] bit NOT NULL DEFAULT (0),
    [一括] bit NOT NULL DEFAULT (0),
    [個別] bit NOT NULL DEFAULT (0),
    [簡易] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M消費税] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M科目] (
    [ItemID] int IDENTITY(1,1) NOT NULL,
    [CalcUpItemID] int NULL,
    [CrCFItemID] int NULL,
    [DownKamokuNonPrn] bit NOT NULL DEFAULT (0),
    [DrCFItemID] int NULL,
    [DspOff] bit NOT NULL DEFAULT (0),
    [Expect] bit NOT NULL DEFAULT (0),
    [Fund] bit NOT NULL DEFAULT (0),
    [NonPrn] bit NOT NULL DEFAULT (0),
    [Sort] int NULL DEFAULT (0),
    [Year] smallint NOT NULL,
    [システム] bit NOT NULL DEFAULT (0),
    [予算単独] bit NOT NULL DEFAULT (0),
    [修正中] bit NOT NULL DEFAULT (0),
    [借一括] int NULL,
    [借個別] int NULL,
    [借方発生_貸方ﾏｲﾅｽ] bit NOT NULL DEFAULT (0),
    [借簡易] int NULL,
    [備考] nvarchar(200) NULL,
    [入力ID] int NULL,
    [内部取引] bit NOT NULL DEFAULT (0),
    [名称] nvarchar(50) NULL,
    [大中小細] tinyint NOT NULL DEFAULT (0),
    [正残区分] int NULL DEFAULT (0),
    [現金同等] bit NOT NULL DEFAULT (0),
    [現預金] bit NOT NULL DEFAULT (0),
    [略称] nvarchar(20) NULL,
    [科目ID] nvarchar(13) NOT NULL,
    [科目性質ID] tinyint NOT NULL DEFAULT (0),
    [科目表示用] nvarchar(100) NULL,
    [総勘定] bit NOT NULL DEFAULT (0),
    [補助FLG] bit NOT NULL DEFAULT (0),
    [貸一括] int NULL,
    [貸個別] int NULL,
    [貸方発生_借方ﾏｲﾅｽ] bit NOT NULL DEFAULT (0),
    [貸簡易] int NULL,
    [資負正収支] tinyint NOT NULL DEFAULT (0),
    [資金] bit NOT NULL DEFAULT (0),
    [資金収支] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M科目] PRIMARY KEY ([ItemID])
)
GO

CREATE TABLE [dbo].[M補助] (
    [HojyoID] int IDENTITY(1,1) NOT NULL,
    [HojyoCD] int NULL,
    [ItemID] int NULL,
    [upd_date] datetime NULL DEFAULT (sysutcdatetime()),
    [名称] nvarchar(50) NULL,
    [略称] nvarchar(20) NULL,
    CONSTRAINT [PK_M補助] PRIMARY KEY ([HojyoID])
)
GO

CREATE TABLE [dbo].[M計算] (
    [ItemID] int NOT NULL,
    [KSFlg] nvarchar(1) NOT NULL DEFAULT ('K'),
    [ReverseCalc1] bit NOT NULL DEFAULT (0),
    [ReverseCalc2] bit NOT NULL DEFAULT (0),
    [ReverseCalc3] bit NOT NULL DEFAULT (0),
    [ReverseCalc4] bit NOT NULL DEFAULT (0),
    [ReverseCalc5] bit NOT NULL DEFAULT (0),
    [加算1] int NULL,
    [加算2] int NULL,
    [加算3] int NULL,
    [加算4] int NULL,
    [加算5] int NULL,
    [計算順] int NULL
)
GO

CREATE TABLE [dbo].[M請求書区分] (
    [InvoiceSegType] int NOT NULL,
    [InvoiceSegName] nvarchar(20) NULL,
    [InvoiceSegNameShort] nvarchar(10) NULL,
    [Symbol] nvarchar(5) NULL,
    [UsedSW] bit NOT NULL DEFAULT (1),
    CONSTRAINT [PK_M請求書区分] PRIMARY KEY ([InvoiceSegType])
)
GO

CREATE TABLE [dbo].[M集計期間] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [EndDate] date NULL,
    [StartDate] date NULL,
    [TermName] nvarchar(20) NULL,
    [TermType] int NOT NULL DEFAULT (0),
    [Year] smallint NOT NULL,
    [確定] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M集計期間] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[P印刷] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [AddNo] int NULL,
    [DspMnyAbsolute] bit NOT NULL DEFAULT (0),
    [Group1] nvarchar(3) NULL,
    [HideMoney] bit NOT NULL DEFAULT (0),
    [Money1] money NULL,
    [Money2] money NULL,
    [Money3] money NULL,
    [Money4] money NULL,
    [Sort] int NULL,
    [upd_date] datetime NULL CONSTRAINT [DF_P印刷_upd_date] DEFAULT (getdate()),
    [UtiwakeAbsolute] bit NOT NULL DEFAULT (0),
    [Year] smallint NULL,
    [大中小細] int NULL,
    [帳票] int NULL,
    [改頁] bit NOT NULL DEFAULT (0),
    [月次除外] bit NOT NULL DEFAULT (0),
    [決算除外] bit NOT NULL DEFAULT (0),
    [科目名1] nvarchar(100) NULL,
    [科目名2] nvarchar(100) NULL,
    [科目名3] nvarchar(100) NULL,
    [科目名4] nvarchar(100) NULL,
    [科目名5] nvarchar(100) NULL,
    [科目名6] nvarchar(100) NULL,
    [科目名7] nvarchar(100) NULL,
    [科目置換] int NULL,
    [罫線] nvarchar(4) NULL,
    [色] int NULL,
    [金額加算] int NULL,
    [金額置換] int NULL,
    [非印刷] bit NOT NULL DEFAULT (0),
    [項目] int NULL,
    CONSTRAINT [PK_P印刷] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[SqlErrLog] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [ProcName] nvarchar(100) NULL,
    [SqlString] nvarchar(max) NULL,
    [ins_date] datetime NULL DEFAULT (sysutcdatetime()),
    CONSTRAINT [PK_SqlErrLog] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[S処理中] (
    [処理名] nvarchar(50) NOT NULL,
    [日時] datetime NULL DEFAULT (getdate()),
    [UserID] int NULL,
    CONSTRAINT [PK_S処理中] PRIMARY KEY ([処理名])
)
GO

CREATE TABLE [dbo].[S科目集計K] (
    [Insider] bit NOT NULL DEFAULT (0),
    [ItemID] int NOT NULL,
    [事業区分ID] int NOT NULL,
    [借方計] money NOT NULL DEFAULT (0),
    [貸方計] money NOT NULL DEFAULT (0),
    [集計ID] int NOT NULL
)
GO

CREATE TABLE [dbo].[S科目集計S] (
    [ItemID] int NULL,
    [事業区分ID] int NOT NULL,
    [集計ID] int NOT NULL,
    [借方計] money NULL DEFAULT (0),
    [貸方計] money NULL DEFAULT (0),
    [Insider] bit NOT NULL DEFAULT (0)
)
GO

CREATE TABLE [dbo].[S補助集計K] (
    [HojyoID] int NULL,
    [Insider] bit NOT NULL DEFAULT (0),
    [ItemID] int NULL,
    [事業区分ID] int NOT NULL,
    [借方計] money NOT NULL DEFAULT (0),
    [貸方計] money NOT NULL DEFAULT (0),
    [集計ID] int NOT NULL
)
GO

CREATE TABLE [dbo].[S補助集計S] (
    [HojyoID] int NULL,
    [Insider] bit NOT NULL DEFAULT (0),
    [ItemID] int NULL,
    [事業区分ID] int NOT NULL,
    [借方計] money NOT NULL DEFAULT (0),
    [貸方計] money NOT NULL DEFAULT (0),
    [集計ID] int NOT NULL
)
GO

CREATE TABLE [dbo].[WBudgetInpPL] (
    [Biko1] nvarchar(200) NULL,
    [Biko2] nvarchar(200) NULL,
    [ItemID] int NULL,
    [Mny1] money NULL,
    [Mny2] money NULL,
    [Relation] int NULL,
    [RelationMinus] int NULL
)
GO

CREATE TABLE [dbo].[WorkAddUp] (
    [ItemID] int NULL,
    [事業区分ID] int NULL,
    [借方計] money NULL,
    [貸方計] money NULL,
    [集計ID] int NULL
)
GO

CREATE TABLE [dbo].[WorkBS] (
    [Group1] int NULL,
    [ItemID] int NULL,
    [Money1] money NULL,
    [Money2] money NULL,
    [Money3] money NULL,
    [Sort] int NULL,
    [Sort1] int NULL,
    [Sort2] int NULL,
    [Sort3] int NULL,
    [Sort4] int NULL,
    [Sort5] int NULL,
    [Sort6] int NULL,
    [大中小細] int NULL,
    [改頁] bit NOT NULL DEFAULT (0),
    [科目名] nvarchar(100) NULL,
    [科目名1] nvarchar(100) NULL,
    [科目名10] nvarchar(100) NULL,
    [科目名2] nvarchar(100) NULL,
    [科目名3] nvarchar(100) NULL,
    [科目名4] nvarchar(100) NULL,
    [科目名5] nvarchar(100) NULL,
    [科目名6] nvarchar(100) NULL,
    [科目名7] nvarchar(100) NULL,
    [科目名8] nvarchar(100) NULL,
    [科目名9] nvarchar(100) NULL,
    [科目性質ID] int NULL,
    [罫線] nvarchar(4) NULL,
    [色] int NULL,
    [資負正収支] int NULL,
    [金額1] money NULL,
    [金額2] money NULL,
    [金額3] money NULL,
    [金額Null] money NULL,
    [金額加算] int NULL,
    [項目] nvarchar(100) NULL
)
GO

CREATE TABLE [dbo].[WorkDaylyReport] (
    [CrMny] money NULL,
    [CrMnyBef] money NULL,
    [DrMny] money NULL,
    [DrMnyBef] money NULL,
    [HojyoID] int NULL,
    [Insider] bit NOT NULL DEFAULT (0),
    [ItemID] int NULL
)
GO

CREATE TABLE [dbo].[WorkMotoCho] (
    [CrInvoiceSegName] nvarchar(100) NULL,
    [CrInvoiceSegNameShort] nvarchar(100) NULL,
    [CrInvoiceSegType] int NULL,
    [CrSymbol] nvarchar(5) NULL,
    [DrInvoiceSegName] nvarchar(100) NULL,
    [DrInvoiceSegNameShort] nvarchar(100) NULL,
    [DrInvoiceSegType] int NULL,
    [DrSymbol] nvarchar(5) NULL,
    [HojyoCD] int NULL,
    [HojyoCDDspStyle] nvarchar(10) NULL,
    [HojyoID] int NULL,
    [id] int NULL,
    [idcol] int NULL,
    [ItemID] int NULL,
    [partnerHojyoCD] int NULL,
    [partnerHojyoID] int NULL,
    [partnerItemID] int NULL,
    [Seq] int NULL,
    [SlipDateDspStyle] nvarchar(10) NULL,
    [事業区分ID] int NULL,
    [事業区分名] nvarchar(100) NULL,
    [伝票日付] date NULL,
    [伝票番号] int NULL,
    [借方] money NULL,
    [借消費税ID] int NULL,
    [借消費税名称] nvarchar(100) NULL,
    [借消費税略称] nvarchar(100) NULL,
    [入力ID] int NULL,
    [取引先CD] int NULL,
    [取引先ID] int NULL,
    [取引先名称] nvarchar(36) NULL,
    [取引先表示用] nvarchar(100) NULL,
    [取引区分] tinyint NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [摘要その他] nvarchar(40) NULL,
    [正残区分] int NULL,
    [残高] money NULL,
    [相手入力ID] int NULL,
    [相手科目ID] nvarchar(13) NULL,
    [相手科目名称] nvarchar(100) NULL,
    [相手科目略称] nvarchar(100) NULL,
    [相手科目表示用] nvarchar(100) NULL,
    [相手補助名称] nvarchar(100) NULL,
    [相手補助略称] nvarchar(100) NULL,
    [科目ID] nvarchar(13) NULL,
    [科目名称] nvarchar(100) NULL,
    [科目略称] nvarchar(100) NULL,
    [科目表示用] nvarchar(100) NULL,
    [補助名称] nvarchar(100) NULL,
    [補助略称] nvarchar(100) NULL,
    [証憑番号] nvarchar(20) NULL,
    [貸借区分] tinyint NULL,
    [貸方] money NULL,
    [貸消費税ID] int NULL,
    [貸消費税名称] nvarchar(100) NULL,
    [貸消費税略称] nvarchar(100) NULL,
    [金額] money NULL,
    [集計ID] int NULL
)
GO

CREATE TABLE [dbo].[WorkPrintCF] (
    [RowID] int IDENTITY(1,1) NOT NULL,
    [DspMoney1] money NULL,
    [DspMoney2] money NULL,
    [DspMoney3] money NULL,
    [DspMoney4] money NULL,
    [DspRitu] decimal(9,4) NULL,
    [Group1] nvarchar(13) NULL,
    [ItemID] int NULL,
    [Money1] money NULL,
    [Money2] money NULL,
    [Money3] money NULL,
    [Money4] money NULL,
    [Ritu] decimal(9,4) NULL,
    [大中小細] int NULL,
    [改頁] bit NOT NULL DEFAULT (0),
    [科目ID] nvarchar(13) NULL,
    [科目名1] nvarchar(100) NULL,
    [科目名2] nvarchar(100) NULL,
    [科目名3] nvarchar(100) NULL,
    [科目名4] nvarchar(100) NULL,
    [科目名5] nvarchar(100) NULL,
    [科目名6] nvarchar(100) NULL,
    [科目名7] nvarchar(100) NULL,
    [科目名8] nvarchar(100) NULL,
    [科目性質ID] int NULL,
    [罫線] nvarchar(4) NULL,
    [色] int NULL,
    [補助ID] int NULL,
    CONSTRAINT [PK_WorkPrintCF] PRIMARY KEY ([RowID])
)
GO

CREATE TABLE [dbo].[WorkPrintDaylyReport] (
    [HojyoCD] int NULL,
    [HojyoID] int NULL,
    [ItemID] int NULL,
    [KamokuID] nvarchar(13) NULL,
    [KamokuName] nvarchar(100) NULL,
    [Money1] money NULL,
    [Money10] money NULL,
    [Money11] money NULL,
    [Money12] money NULL,
    [Money2] money NULL,
    [Money3] money NULL,
    [Money4] money NULL,
    [Money5] money NULL,
    [Money6] money NULL,
    [Money7] money NULL,
    [Money8] money NULL,
    [Money9] money NULL
)
GO

CREATE TABLE [dbo].[WorkSettlementBreakdownPrint] (
    [AmountInside] money NULL,
    [AmountTotal] money NULL,
    [Group1] int NULL,
    [ItemID] int NULL,
    [KamokuID] nvarchar(13) NULL,
    [KamokuName] nvarchar(100) NULL,
    [KamokuName1] nvarchar(100) NULL,
    [KamokuName10] nvarchar(100) NULL,
    [KamokuName2] nvarchar(100) NULL,
    [KamokuName3] nvarchar(100) NULL,
    [KamokuName4] nvarchar(100) NULL,
    [KamokuName5] nvarchar(100) NULL,
    [KamokuName6] nvarchar(100) NULL,
    [KamokuName7] nvarchar(100) NULL,
    [KamokuName8] nvarchar(100) NULL,
    [KamokuName9] nvarchar(100) NULL,
    [Money1] money NULL,
    [Money10] money NULL,
    [Money11] money NULL,
    [Money12] money NULL,
    [Money13] money NULL,
    [Money2] money NULL,
    [Money3] money NULL,
    [Money4] money NULL,
    [Money5] money NULL,
    [Money6] money NULL,
    [Money7] money NULL,
    [Money8] money NULL,
    [Money9] money NULL,
    [Sort] int NULL,
    [Sort2] int NULL,
    [大中小細] int NULL,
    [改頁] bit NOT NULL DEFAULT (0),
    [罫線] nvarchar(4) NULL,
    [金額Null] money NULL,
    [項目] nvarchar(100) NULL
)
GO

CREATE TABLE [dbo].[WorkTaxMotoCho] (
    [aiteHojyoCD] int NULL,
    [aiteHojyoID] int NULL,
    [aiteHojyoName] nvarchar(100) NULL,
    [aiteInpId] int NULL,
    [aiteItemId] int NULL,
    [aiteKamokuDispName] nvarchar(100) NULL,
    [aiteKamokuId] nvarchar(13) NULL,
    [aiteKamokuName] nvarchar(100) NULL,
    [aiteKamokuShortName] nvarchar(100) NULL,
    [balance] money NULL,
    [baseItemId] int NULL,
    [baseKamokuId] nvarchar(13) NULL,
    [calcId] int NULL,
    [checkFLG] bit NOT NULL DEFAULT (0),
    [crAmo] money NULL,
    [drAmo] money NULL,
    [drcrType] int NULL,
    [hojyoCd] int NULL,
    [hojyoId] int NULL,
    [id] int NULL,
    [idcol] int NULL,
    [inpId] int NULL,
    [InvoiceSegName] nvarchar(100) NULL,
    [InvoiceSegNameShort] nvarchar(100) NULL,
    [InvoiceSegType] int NULL,
    [itemId] int NULL,
    [kamokuDispName] nvarchar(100) NULL,
    [kamokuId] nvarchar(13) NULL,
    [kamokuName] nvarchar(100) NULL,
    [kamokuShortName] nvarchar(100) NULL,
    [payeeCd] int NULL,
    [payeeId] int NULL,
    [payeeName] nvarchar(100) NULL,
    [payeeNameShort] nvarchar(100) NULL,
    [recordType] int NULL,
    [remark1] nvarchar(40) NULL,
    [remark2] nvarchar(40) NULL,
    [remark3] nvarchar(100) NULL,
    [slipDate] date NULL,
    [slipDateDspStyle] nvarchar(10) NULL,
    [slipNo] int NULL,
    [subSegId] int NULL,
    [Symbol] nvarchar(5) NULL,
    [taxAmo] money NULL,
    [taxId] int NULL,
    [taxName] nvarchar(100) NULL,
    [taxOutAmo] money NULL,
    [taxRowNo] int NULL,
    [taxShortName] nvarchar(100) NULL,
    [termName] nvarchar(100) NULL,
    [total] money NULL
)
GO

CREATE TABLE [dbo].[WorkTotalBalanceSheet] (
    [Group1] int NULL,
    [ItemID] int NULL,
    [Money1] money NULL,
    [Money2] money NULL,
    [Money3] money NULL,
    [Money4] money NULL,
    [Money5] money NULL,
    [Money6] money NULL,
    [MoneySum1] money NULL,
    [MoneySum2] money NULL,
    [MoneySum3] money NULL,
    [MoneySum4] money NULL,
    [MoneySum5] money NULL,
    [MoneySum6] money NULL,
    [Sort] int NULL,
    [Sort1] int NULL,
    [Sort2] int NULL,
    [Sort3] int NULL,
    [Sort4] int NULL,
    [Sort5] int NULL,
    [Sort6] int NULL,
    [WorkTableName] nvarchar(100) NULL,
    [大中小細] int NULL,
    [科目名] nvarchar(100) NULL,
    [科目名1] nvarchar(100) NULL,
    [科目名10] nvarchar(100) NULL,
    [科目名2] nvarchar(100) NULL,
    [科目名3] nvarchar(100) NULL,
    [科目名4] nvarchar(100) NULL,
    [科目名5] nvarchar(100) NULL,
    [科目名6] nvarchar(100) NULL,
    [科目名7] nvarchar(100) NULL,
    [科目名8] nvarchar(100) NULL,
    [科目名9] nvarchar(100) NULL,
    [科目性質ID] int NULL,
    [色] int NULL,
    [補助ID] int NULL,
    [資負正収支] int NULL
)
GO

CREATE TABLE [dbo].[update_log] (
    [version] nvarchar(20) NOT NULL,
    CONSTRAINT [PK_update_log] PRIMARY KEY ([version])
)
GO

CREATE TABLE [dbo].[SystemName] (
    [Name] nvarchar(20) NOT NULL,
    CONSTRAINT [PK_SystemName] PRIMARY KEY ([Name])
)
GO

CREATE TABLE [dbo].[MenuInfo] (
    [MenuID] int IDENTITY(1,1) NOT NULL,
    [TabID] int NOT NULL,
    [Sort] int NOT NULL DEFAULT (0),
    [MenuName] nvarchar(50) NOT NULL DEFAULT (''),
    [AuthorityLevel] int NOT NULL DEFAULT (0),
    CONSTRAINT [PK_MenuInfo] PRIMARY KEY ([MenuID])
)
GO

CREATE TABLE [dbo].[MAuthority] (
    [AuthorityLevel] int NOT NULL,
    [AuthorityName] nvarchar(50) NULL,
    CONSTRAINT [PK_MAuthority] PRIMARY KEY ([AuthorityLevel])
)
GO

CREATE TABLE [dbo].[LoginConfiguration] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [NeedLogin] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_LoginConfiguration] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[OperationLog] (
    [id] uniqueidentifier NOT NULL,
    [ins_date] datetime NULL DEFAULT (sysutcdatetime()),
    [client_name] nvarchar(50) NULL,
    [UserID] smallint NULL,
    [app_name] nvarchar(260) NULL,
    [file_version] nvarchar(50) NULL,
    [ProcName] nvarchar(100) NULL,
    [contents] nvarchar(max) NULL,
    CONSTRAINT [PK_OperationLog] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[M事業グループ] (
    [ID] int NOT NULL,
    [DspID] int NULL,
    [名称] nvarchar(50) NULL,
    [略称] nvarchar(20) NULL,
    [Sort] int NULL DEFAULT (0),
    [Del] bit NOT NULL DEFAULT (0),
    [修正中] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M事業グループ] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[MSeg16Year] (
    [ID] int NOT NULL,
    [DspID] int NULL,
    [名称] nvarchar(50) NULL,
    [略称] nvarchar(20) NULL,
    [Sort] int NULL DEFAULT (0),
    [Del] bit NOT NULL DEFAULT (0),
    [修正中] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_MSeg16Year] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[M摘要] (
    [ID] int NOT NULL,
    [事業区分ID] int NULL,
    [Seq] int NULL,
    [摘要1] nvarchar(40) NULL,
    [摘要2] nvarchar(40) NULL,
    [よみ] nvarchar(20) NULL,
    [修正中] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_M摘要] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[JAllocationManage] (
    [CalcID] int NOT NULL,
    [SegID] int NOT NULL,
    [ins_date] datetime NULL,
    CONSTRAINT [PK_JAllocationManage] PRIMARY KEY ([CalcID], [SegID])
)
GO

CREATE TABLE [dbo].[MAllocationPttnHead] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [PttnName] nvarchar(50) NULL,
    CONSTRAINT [PK_MAllocationPttnHead] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[LockYearALL] (
    [Year] smallint NOT NULL,
    [IsLocked] bit NOT NULL DEFAULT (0),
    CONSTRAINT [PK_LockYearALL] PRIMARY KEY ([Year])
)
GO

CREATE TABLE [dbo].[M財産目録] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [ItemID] int NULL,
    CONSTRAINT [PK_M財産目録] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[ZipCodeTable] (
    [ZipCode] nvarchar(7) NOT NULL,
    [Prefecture_Kana] nvarchar(50) NULL,
    [City_Kana] nvarchar(100) NULL,
    [Town_Kana] nvarchar(100) NULL,
    [Prefecture] nvarchar(10) NULL,
    [City] nvarchar(50) NULL,
    [Town] nvarchar(100) NULL,
    CONSTRAINT [PK_ZipCodeTable] PRIMARY KEY ([ZipCode])
)
GO

-- 参照整合: 親の行を削除すると子の行も削除される (年次繰越の取消 DiscardCreatedNextYear は親だけを削除する)
ALTER TABLE [dbo].[M定型BodyK] ADD CONSTRAINT [FK_M定型BodyK_M定型Head] FOREIGN KEY ([ID]) REFERENCES [dbo].[M定型Head] ([ID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[B事業区分予算明細] ADD CONSTRAINT [FK_B事業区分予算明細_B予算] FOREIGN KEY ([BudGetID]) REFERENCES [dbo].[B予算] ([BudGetID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[B事業区分予算管理] ADD CONSTRAINT [FK_B事業区分予算管理_B予算] FOREIGN KEY ([BudGetID]) REFERENCES [dbo].[B予算] ([BudGetID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[B補助予算] ADD CONSTRAINT [FK_B補助予算_B予算] FOREIGN KEY ([BudGetID]) REFERENCES [dbo].[B予算] ([BudGetID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[MAllocationBody] ADD CONSTRAINT [FK_MAllocationBody_MAllocationHead] FOREIGN KEY ([SettingID]) REFERENCES [dbo].[MAllocationHead] ([SettingID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[M補助] ADD CONSTRAINT [FK_M補助_M科目] FOREIGN KEY ([ItemID]) REFERENCES [dbo].[M科目] ([ItemID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[M計算] ADD CONSTRAINT [FK_M計算_M科目] FOREIGN KEY ([ItemID]) REFERENCES [dbo].[M科目] ([ItemID]) ON DELETE CASCADE
GO
ALTER TABLE [dbo].[M事業区分別科目] ADD CONSTRAINT [FK_M事業区分別科目_M科目] FOREIGN KEY ([ItemID]) REFERENCES [dbo].[M科目] ([ItemID]) ON DELETE CASCADE
GO

CREATE VIEW [dbo].[QKamokuCalc]
AS
SELECT 'K' AS KS, 集計ID, 事業区分ID, ItemID, 借方計, 貸方計, Insider FROM S科目集計K
UNION ALL
SELECT 'S' AS KS, 集計ID, 事業区分ID, ItemID, 借方計, 貸方計, Insider FROM S科目集計S
GO

CREATE VIEW [dbo].[QMasSubSegDsp]
AS
SELECT ID, DspID, 名称, 略称, 名称 AS DspName, 会計区分ID, GroupID, Seg16YearID, Sort, Del, 修正中,
    PrintDspName, System, AllocationSeg, JigyoOnceOnly, StartDate, EndDate
FROM M事業区分
GO

CREATE VIEW [dbo].[Q会計区分join事業グループ]
AS
SELECT DISTINCT s.会計区分ID, k.名称 AS 会計区分名称, s.GroupID, g.名称 AS GroupName, g.略称 AS GroupNameShort, s.AllocationSeg
FROM M事業区分 s
INNER JOIN M会計区分 k ON s.会計区分ID = k.ID
LEFT OUTER JOIN M事業グループ g ON s.GroupID = g.ID
WHERE s.Del = 0
GO

CREATE VIEW [dbo].[Q定型Head]
AS
SELECT ID, [Year], FixCD, 事業区分ID, よみ, 名称, 日, 伝票種類, 修正中, 摘要1, 摘要2, WebOff, ins_UserID, upd_UserID
FROM M定型Head
GO

CREATE VIEW [dbo].[Q定型BodyK]
AS
SELECT b.ID, b.Seq, b.DrItemID, b.DrHojyoID, b.借金額, b.CrItemID, b.CrHojyoID, b.貸金額, b.摘要1, b.摘要2,
    b.借取引先ID, b.貸取引先ID, b.借消費税ID, b.貸消費税ID, b.DrInvoiceSegType, b.CrInvoiceSegType, b.業務No, b.借取引先名, b.貸取引先名,
    dr.入力ID AS 借入力ID, cr.入力ID AS 貸入力ID, dh.HojyoCD AS DrHojyoCD, ch.HojyoCD AS CrHojyoCD,
    dt.CD AS DrToriCD, dt.Name AS DrToriMasterNM, ct.CD AS CrToriCD, ct.Name AS CrToriMasterNM
FROM M定型BodyK b
LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID
LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID
LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID
LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID
LEFT OUTER JOIN M取引先 dt ON b.借取引先ID = dt.ID
LEFT OUTER JOIN M取引先 ct ON b.貸取引先ID = ct.ID
GO

CREATE VIEW [dbo].[QMasPrintTemplate]
AS
SELECT p.ID, p.[Year], p.帳票, p.Group1, p.Sort, p.項目, p.色, p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7,
    p.科目置換, m.科目ID AS 科目置換_科目ID, p.大中小細, p.金額置換, p.金額加算, p.罫線, p.改頁, p.Money1, p.Money2, p.Money3, p.Money4,
    p.UtiwakeAbsolute, p.DspMnyAbsolute, p.AddNo, p.HideMoney, p.決算除外, p.月次除外, p.非印刷
FROM P印刷 p
LEFT OUTER JOIN M科目 m ON p.科目置換 = m.ItemID
GO

-- 計算式一覧 (M計算 の計算先・加算科目を科目ID・名称で)
CREATE VIEW [dbo].[QCalcFormulaList]
AS
SELECT m.[Year], c.KSFlg, c.計算順 AS CalcOrder, m.ItemID, m.科目ID AS KamokuID, m.科目表示用 AS KamokuName,
    a1.科目ID AS Add1ID, a1.科目表示用 AS Add1Name, c.ReverseCalc1,
    a2.科目ID AS Add2ID, a2.科目表示用 AS Add2Name, c.ReverseCalc2,
    a3.科目ID AS [Add３ID], a3.科目表示用 AS Add3Name, c.ReverseCalc3,
    a4.科目ID AS [Add４ID], a4.科目表示用 AS Add4Name, c.ReverseCalc4,
    a5.科目ID AS [Add５ID], a5.科目表示用 AS Add5Name, c.ReverseCalc5
FROM M計算 c
INNER JOIN M科目 m ON c.ItemID = m.ItemID
LEFT OUTER JOIN M科目 a1 ON c.加算1 = a1.ItemID
LEFT OUTER JOIN M科目 a2 ON c.加算2 = a2.ItemID
LEFT OUTER JOIN M科目 a3 ON c.加算3 = a3.ItemID
LEFT OUTER JOIN M科目 a4 ON c.加算4 = a4.ItemID
LEFT OUTER JOIN M科目 a5 ON c.加算5 = a5.ItemID
GO

-- 科目詳細一覧: 事業区分ごとの使用科目と科目の設定 (集計先、消費税区分)
CREATE VIEW [dbo].[QKamokuSyousaiList]
AS
SELECT u.事業区分ID, s.名称 AS 事業区分名, m.[Year], m.ItemID, m.科目ID, m.入力ID, m.名称, m.略称, m.科目表示用,
    m.大中小細, m.科目性質ID, m.資負正収支, m.正残区分, m.資金, m.現預金, m.資金収支, m.現金同等, m.補助FLG, m.システム,
    m.DspOff, m.NonPrn, up.科目ID AS 集計先科目ID, up.名称 AS 集計先名称,
    m.借一括, t1.一括名称 AS 借一括名称, m.貸一括, t2.一括名称 AS 貸一括名称,
    m.借個別, t3.個別名称 AS 借個別名称, m.貸個別, t4.個別名称 AS 貸個別名称,
    m.借簡易, t5.簡易名称 AS 借簡易名称, m.貸簡易, t6.簡易名称 AS 貸簡易名称, m.備考
FROM M科目 m
INNER JOIN M事業区分別科目 u ON u.ItemID = m.ItemID AND u.UsedSW = 1
LEFT OUTER JOIN M事業区分 s ON u.事業区分ID = s.ID
LEFT OUTER JOIN M科目 up ON m.CalcUpItemID = up.ItemID
LEFT OUTER JOIN M消費税 t1 ON m.借一括 = t1.ID
LEFT OUTER JOIN M消費税 t2 ON m.貸一括 = t2.ID
LEFT OUTER JOIN M消費税 t3 ON m.借個別 = t3.ID
LEFT OUTER JOIN M消費税 t4 ON m.貸個別 = t4.ID
LEFT OUTER JOIN M消費税 t5 ON m.借簡易 = t5.ID
LEFT OUTER JOIN M消費税 t6 ON m.貸簡易 = t6.ID
GO

-- 消費税区分一覧 (簡易課税で使う区分)
CREATE VIEW [dbo].[QSyouhizeiList_Simple]
AS
SELECT ID, 簡易名称 AS FormalName, 簡易略称 AS ShortName, 課税 AS Kazei, CAST(NULL AS nvarchar(100)) AS Example
FROM M消費税
WHERE 簡易 = 1
GO

-- 消費税区分一覧 (一括比例配分方式で使う区分)
CREATE VIEW [dbo].[QSyouhizeiList_SumUp]
AS
SELECT ID, 一括名称 AS FormalName, 一括略称 AS ShortName, 課税 AS Kazei, CAST(NULL AS nvarchar(100)) AS Example
FROM M消費税
WHERE 一括 = 1
GO

-- 摘要一覧 (SegID 0 は全事業区分共通)
CREATE VIEW [dbo].[QTekiyoList]
AS
SELECT t.ID, ISNULL(t.事業区分ID, 0) AS SegID, s.名称 AS SegName, t.Seq, t.摘要1, t.摘要2, t.よみ
FROM M摘要 t
LEFT OUTER JOIN M事業区分 s ON t.事業区分ID = s.ID
GO

-- 科目ごとの予算額: 科目の下の予算を入れる科目 (科目性質 2) の予算、計算式の科目 (KSFlg ごと) は加算する科目の予算から
CREATE VIEW [dbo].[QBudgetKamoku]
AS
SELECT CAST(NULL AS nvarchar(1)) AS KSFlg, m.ItemID, b.BudGetID, b.事業区分ID, b.Insider, b.予算
FROM M科目 m
INNER JOIN M科目 bm ON bm.[Year] = m.[Year] AND bm.科目性質ID = 2 AND LEFT(bm.科目ID, LEN(m.科目ID)) = m.科目ID
INNER JOIN B事業区分予算明細 b ON b.ItemID = bm.ItemID
UNION ALL
SELECT c.KSFlg, c.ItemID, b.BudGetID, b.事業区分ID, b.Insider, b.予算 * bm.正残区分 * m.正残区分 * CASE c.Reverse WHEN 1 THEN -1 ELSE 1 END
FROM (
    SELECT KSFlg, ItemID, 加算1 AS 加算, ReverseCalc1 AS Reverse FROM M計算
    UNION ALL SELECT KSFlg, ItemID, 加算2, ReverseCalc2 FROM M計算
    UNION ALL SELECT KSFlg, ItemID, 加算3, ReverseCalc3 FROM M計算
    UNION ALL SELECT KSFlg, ItemID, 加算4, ReverseCalc4 FROM M計算
    UNION ALL SELECT KSFlg, ItemID, 加算5, ReverseCalc5 FROM M計算
) AS c
INNER JOIN M科目 m ON m.ItemID = c.ItemID
INNER JOIN M科目 a ON a.ItemID = c.加算
INNER JOIN M科目 bm ON bm.[Year] = a.[Year] AND bm.科目性質ID = 2 AND LEFT(bm.科目ID, LEN(a.科目ID)) = a.科目ID
INNER JOIN B事業区分予算明細 b ON b.ItemID = bm.ItemID
GO

-- 科目の兄弟の中の順位: 集計先ごとに Sort、同じ Sort は科目ID の順
CREATE VIEW [dbo].[QKamokuRank]
AS
SELECT ItemID, CalcUpItemID, 大中小細,
    CAST(ROW_NUMBER() OVER(PARTITION BY [Year], CalcUpItemID ORDER BY Sort, 科目ID) AS int) AS Sort
FROM M科目
GO

-- 科目の並び: 科目識別 (Sort0) から科目 (大中小細の桁) までの集計先それぞれの兄弟の中の順位、科目は集計先の下に兄弟の順
CREATE VIEW [dbo].[QKamokuSort]
AS
SELECT m.ItemID,
    CASE m.大中小細 WHEN 0 THEN m.Sort WHEN 1 THEN u1.Sort WHEN 2 THEN u2.Sort WHEN 3 THEN u3.Sort ELSE u4.Sort END AS Sort0,
    CASE m.大中小細 WHEN 0 THEN 0 WHEN 1 THEN m.Sort WHEN 2 THEN u1.Sort WHEN 3 THEN u2.Sort ELSE u3.Sort END AS Sort1,
    CASE m.大中小細 WHEN 2 THEN m.Sort WHEN 3 THEN u1.Sort WHEN 4 THEN u2.Sort ELSE 0 END AS Sort2,
    CASE m.大中小細 WHEN 3 THEN m.Sort WHEN 4 THEN u1.Sort ELSE 0 END AS Sort3,
    CASE m.大中小細 WHEN 4 THEN m.Sort ELSE 0 END AS Sort4
FROM QKamokuRank m
LEFT OUTER JOIN QKamokuRank u1 ON u1.ItemID = m.CalcUpItemID
LEFT OUTER JOIN QKamokuRank u2 ON u2.ItemID = u1.CalcUpItemID
LEFT OUTER JOIN QKamokuRank u3 ON u3.ItemID = u2.CalcUpItemID
LEFT OUTER JOIN QKamokuRank u4 ON u4.ItemID = u3.CalcUpItemID
GO

-- 定型仕訳一覧: 定型仕訳の見出しと会計明細
CREATE VIEW [dbo].[TeikeiList]
AS
SELECT h.ID, h.[Year], h.FixCD, h.事業区分ID, h.よみ, h.名称, h.伝票種類, b.Seq,
    dr.科目ID AS Dr科目ID, dr.入力ID AS DrInpID, dr.科目表示用 AS Dr科目名, dh.HojyoCD AS DrHojyoCD, dh.名称 AS DrHojyoName, b.借金額,
    cr.科目ID AS Cr科目ID, cr.入力ID AS CrInpID, cr.科目表示用 AS Cr科目名, ch.HojyoCD AS CrHojyoCD, ch.名称 AS CrHojyoName, b.貸金額,
    b.摘要1, b.摘要2
FROM M定型Head h
INNER JOIN M定型BodyK b ON h.ID = b.ID
LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID
LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID
LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID
LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID
GO
-- 集計対象 (J仕訳変更 に記録された 集計ID・事業区分ID の組) の WHERE 句を作る。対象がなければ ''
CREATE PROCEDURE [dbo].[usp_GenerateAddupWhere]
    @CalcIDS int,
    @CalcIDE int,
    @CalcIDParam nvarchar(max) OUTPUT
AS
    SET NOCOUNT ON
    DECLARE @CalcID int
    DECLARE @SegID int
    SET @CalcIDParam = ''
    DECLARE Target CURSOR FOR
        SELECT DISTINCT 集計ID, 事業区分ID
        FROM J仕訳変更
        WHERE 集計ID BETWEEN @CalcIDS AND @CalcIDE
        ORDER BY 集計ID, 事業区分ID
    OPEN Target
    FETCH NEXT FROM Target INTO @CalcID, @SegID
    WHILE @@FETCH_STATUS = 0
        BEGIN
            IF @CalcIDParam = ''
                SET @CalcIDParam = 'WHERE ((J.集計ID = '
            ELSE
                SET @CalcIDParam = @CalcIDParam + ' OR (J.集計ID = '
            SET @CalcIDParam = @CalcIDParam + CAST(@CalcID AS nvarchar(20)) + ' AND J.事業区分ID = ' + CAST(@SegID AS nvarchar(20)) + ')'
            FETCH NEXT FROM Target INTO @CalcID, @SegID
        END
    CLOSE Target
    DEALLOCATE Target
    IF @CalcIDParam <> ''
        SET @CalcIDParam = @CalcIDParam + ')'
GO

-- 年度の全期間・全事業区分に再計算FLGを立てる (強制再計算処理)
CREATE PROCEDURE [dbo].[usp_AllOnRecalcFlg]
    @Year smallint
AS
    SET NOCOUNT ON
    INSERT INTO J仕訳変更 (集計ID, 事業区分ID)
    SELECT c.ID, s.M事業区分_ID
    FROM M集計期間 c
    INNER JOIN M事業区分Year s ON s.[Year] = c.[Year]
    WHERE c.[Year] = @Year
        AND s.UsedSW = 1
        AND NOT EXISTS (SELECT * FROM J仕訳変更 j WHERE j.集計ID = c.ID AND j.事業区分ID = s.M事業区分_ID)
    INSERT INTO B予算変更 (BudGetID, 事業区分ID)
    SELECT b.BudGetID, s.M事業区分_ID
    FROM B予算 b
    INNER JOIN M事業区分Year s ON s.[Year] = b.[Year]
    WHERE b.[Year] = @Year
        AND s.UsedSW = 1
        AND NOT EXISTS (SELECT * FROM B予算変更 j WHERE j.BudGetID = b.BudGetID AND j.事業区分ID = s.M事業区分_ID)
GO

-- 科目入力用の科目一覧 (SegID = 科目を使用する事業区分)
CREATE PROCEDURE [dbo].[usp_KamokuInputSelect]
    @Year smallint
AS
    SET NOCOUNT ON
    SELECT DISTINCT M事業区分別科目.事業区分ID AS SegID, M科目.ItemID, 資負正収支, M科目.科目ID, 入力ID, 大中小細, 名称, 略称, 科目表示用, CalcUpItemID,
        資金, 総勘定, 資金収支, 科目性質ID, 借一括, 借簡易, 借個別, 貸一括, 貸簡易, 貸個別, 補助FLG,
        CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 THEN M科目.ItemID ELSE DrCFItemID END AS DrCFItemID,
        CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 THEN M科目.ItemID ELSE CrCFItemID END AS CrCFItemID
    FROM M科目
    INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID
    WHERE M科目.DspOff = 0
        AND M科目.[Year] = @Year
        AND M事業区分別科目.UsedSW = 1
    ORDER BY 入力ID
GO

-- 科目入力用の科目一覧のうち、科目ID の先頭文字が @valList にあるもの
CREATE PROCEDURE [dbo].[usp_KamokuInputSelectByKamokuFirstChar]
    @Year smallint,
    @valList strValueList READONLY
AS
    SET NOCOUNT ON
    SELECT DISTINCT M事業区分別科目.事業区分ID AS SegID, M科目.ItemID, 資負正収支, M科目.科目ID, 入力ID, 大中小細, 名称, 略称, 科目表示用, CalcUpItemID,
        資金, 総勘定, 資金収支, 科目性質ID, 借一括, 借簡易, 借個別, 貸一括, 貸簡易, 貸個別, 補助FLG,
        CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 THEN M科目.ItemID ELSE DrCFItemID END AS DrCFItemID,
        CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 THEN M科目.ItemID ELSE CrCFItemID END AS CrCFItemID
    FROM M科目
    INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID
    WHERE M科目.DspOff = 0
        AND M科目.[Year] = @Year
        AND M事業区分別科目.UsedSW = 1
        AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
    ORDER BY 入力ID
GO

-- 科目の追加 (事業区分別科目は使用中の全事業区分と区分 0 で使用)
CREATE PROCEDURE [dbo].[MKamokuADD]
    @ItemID int OUTPUT, @Year smallint, @科目ID nvarchar(13), @資負正収支 tinyint, @入力ID int, @大中小細 tinyint,
    @名称 nvarchar(50), @略称 nvarchar(20), @科目表示用 nvarchar(100), @CalcUpItemID int,
    @現預金 bit, @資金 bit, @現金同等 bit, @総勘定 bit, @資金収支 bit, @科目性質ID tinyint, @正残区分 int, @補助FLG bit, @内部取引 bit,
    @DrCFItemID int, @借方発生_貸方ﾏｲﾅｽ bit, @CrCFItemID int, @貸方発生_借方ﾏｲﾅｽ bit, @Sort int, @DownKamokuNonPrn bit,
    @借簡易 int, @借個別 int, @借一括 int, @貸簡易 int, @貸個別 int, @貸一括 int,
    @Fund bit, @Expect bit, @IsParentKamoku bit, @ins_UserID int
AS
    SET NOCOUNT ON
    INSERT INTO M科目 ([Year], 科目ID, 資負正収支, 入力ID, 大中小細, 名称, 略称, 科目表示用, CalcUpItemID,
        現預金, 資金, 現金同等, 総勘定, 資金収支, 科目性質ID, 正残区分, 補助FLG, 内部取引,
        CrCFItemID, 借方発生_貸方ﾏｲﾅｽ, DrCFItemID, 貸方発生_借方ﾏｲﾅｽ, Sort, DownKamokuNonPrn,
        借簡易, 借個別, 借一括, 貸簡易, 貸個別, 貸一括, Fund, Expect)
    VALUES (@Year, @科目ID, @資負正収支, @入力ID, @大中小細, @名称, @略称, @科目表示用, CASE WHEN @IsParentKamoku = 1 THEN @CalcUpItemID END,
        @現預金, @資金, @現金同等, @総勘定, @資金収支, @科目性質ID, @正残区分, @補助FLG, @内部取引,
        @CrCFItemID, @借方発生_貸方ﾏｲﾅｽ, @DrCFItemID, @貸方発生_借方ﾏｲﾅｽ, @Sort, @DownKamokuNonPrn,
        @借簡易, @借個別, @借一括, @貸簡易, @貸個別, @貸一括, @Fund, @Expect)
    SET @ItemID = SCOPE_IDENTITY()
    INSERT INTO M事業区分別科目 (事業区分ID, ItemID, UsedSW)
    SELECT M事業区分_ID, @ItemID, 1 FROM M事業区分Year WHERE [Year] = @Year AND UsedSW = 1
    -- 区分 0 (法人全体) でも選べる
    INSERT INTO M事業区分別科目 (事業区分ID, ItemID, UsedSW) VALUES (0, @ItemID, 1)
GO

-- 科目の修正 (消費税の区分は NULL が送られた列を変えない)
CREATE PROCEDURE [dbo].[MKamokuUPDATE]
    @ItemID int, @資負正収支 tinyint, @入力ID int, @名称 nvarchar(50), @略称 nvarchar(20), @科目表示用 nvarchar(100),
    @現預金 bit, @資金 bit, @現金同等 bit, @資金収支 bit, @科目性質ID tinyint, @正残区分 int, @補助FLG bit, @内部取引 bit,
    @DrCFItemID int, @借方発生_貸方ﾏｲﾅｽ bit, @CrCFItemID int, @貸方発生_借方ﾏｲﾅｽ bit, @DownKamokuNonPrn bit,
    @借簡易 int, @借個別 int, @借一括 int, @貸簡易 int, @貸個別 int, @貸一括 int, @Expect bit, @システム bit
AS
    SET NOCOUNT ON
    UPDATE M科目 SET 資負正収支 = @資負正収支, 入力ID = @入力ID, 名称 = @名称, 略称 = @略称, 科目表示用 = @科目表示用,
        現預金 = @現預金, 資金 = @資金, 現金同等 = @現金同等, 資金収支 = @資金収支, 科目性質ID = @科目性質ID, 正残区分 = @正残区分,
        補助FLG = @補助FLG, 内部取引 = @内部取引, CrCFItemID = @CrCFItemID, 借方発生_貸方ﾏｲﾅｽ = @借方発生_貸方ﾏｲﾅｽ,
        DrCFItemID = @DrCFItemID, 貸方発生_借方ﾏｲﾅｽ = @貸方発生_借方ﾏｲﾅｽ, DownKamokuNonPrn = @DownKamokuNonPrn,
        借簡易 = ISNULL(@借簡易, 借簡易), 借個別 = ISNULL(@借個別, 借個別), 借一括 = ISNULL(@借一括, 借一括),
        貸簡易 = ISNULL(@貸簡易, 貸簡易), 貸個別 = ISNULL(@貸個別, 貸個別), 貸一括 = ISNULL(@貸一括, 貸一括),
        Expect = @Expect, システム = @システム
    WHERE ItemID = @ItemID
GO

-- 編集中 (UsedSW = 1) の伝票の会計明細
CREATE PROCEDURE [dbo].[usp_SlipBodyKSelect]
AS
    SET NOCOUNT ON
    SELECT b.id, b.Seq, b.DrItemID, b.DrHojyoID, b.CrItemID, b.CrHojyoID, b.摘要1, b.摘要2,
        b.借取引先ID, b.貸取引先ID, b.借取引先名 AS DrToriNM, b.貸取引先名 AS CrToriNM,
        b.借消費税ID, b.貸消費税ID, b.DrInvoiceSegType, b.CrInvoiceSegType, b.借金額, b.貸金額, b.借事業区分ID, b.貸事業区分ID, b.baseId,
        dr.入力ID AS DrOuterID, cr.入力ID AS CrOuterID, dh.HojyoCD AS DrHojyoCD, ch.HojyoCD AS CrHojyoCD,
        dt.CD AS DrToriCD, dt.Name AS DrToriMasterNM, ct.CD AS CrToriCD, ct.Name AS CrToriMasterNM
    FROM J仕訳BodyK b
    INNER JOIN J仕訳Head h ON b.id = h.id
    LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID
    LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID
    LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID
    LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID
    LEFT OUTER JOIN M取引先 dt ON b.借取引先ID = dt.ID
    LEFT OUTER JOIN M取引先 ct ON b.貸取引先ID = ct.ID
    WHERE h.UsedSW = 1
    ORDER BY b.id, b.Seq
GO

-- 編集中 (UsedSW = 1) の伝票の資金明細
CREATE PROCEDURE [dbo].[usp_SlipBodySSelect]
AS
    SET NOCOUNT ON
    SELECT b.id, b.Seq, b.DrItemID, b.DrHojyoID, b.CrItemID, b.CrHojyoID, b.摘要1, b.摘要2,
        b.借金額, b.貸金額, b.借事業区分ID, b.貸事業区分ID, b.baseId,
        dr.入力ID AS DrOuterID, cr.入力ID AS CrOuterID, dh.HojyoCD AS DrHojyoCD, ch.HojyoCD AS CrHojyoCD
    FROM J仕訳BodyS b
    INNER JOIN J仕訳Head h ON b.id = h.id
    LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID
    LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID
    LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID
    LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID
    WHERE h.UsedSW = 1
    ORDER BY b.id, b.Seq
GO

-- 配分区分ごとの最終配分伝票番号
CREATE PROCEDURE [dbo].[usp_LastAllocationSlipNoEverySegID]
    @Year smallint
AS
    SET NOCOUNT ON
    SELECT s.ID, s.AllocationSeg,
        (SELECT MAX(h.伝票番号) FROM J仕訳Head h
         WHERE h.事業区分ID = s.ID AND h.按分 = 1 AND h.UsedSW = 1
            AND h.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year)) AS StartSlipNo
    FROM M事業区分 s
    INNER JOIN M事業区分Year y ON y.M事業区分_ID = s.ID AND y.[Year] = @Year
GO

-- 配分区分ごとの配分状況 (配分済みの最終月 = 最大の集計ID、未配分は 0)
CREATE PROCEDURE [dbo].[usp_AllocationStateEverySeg]
    @Year smallint
AS
    SET NOCOUNT ON
    -- 0:伝票なし 1:未実行 2:実行済
    SELECT c.ID AS CalcID, c.TermName AS [Month], c.StartDate, c.EndDate, s.ID AS SegID,
        CASE WHEN EXISTS (SELECT * FROM JAllocationManage j WHERE j.CalcID = c.ID AND j.SegID = s.ID) THEN 2
             WHEN EXISTS (SELECT * FROM J仕訳Head h WHERE h.集計ID = c.ID AND h.事業区分ID = s.ID AND h.UsedSW = 1 AND h.按分 = 0) THEN 1
             ELSE 0 END AS AllocationState
    FROM M事業区分 s
    INNER JOIN M事業区分Year y ON y.M事業区分_ID = s.ID AND y.[Year] = @Year
    INNER JOIN M集計期間 c ON c.[Year] = @Year
    WHERE s.AllocationSeg = 1
    ORDER BY s.ID, c.StartDate, c.ID
GO

-- 配分区分の期間ごとの配分対象伝票数
CREATE PROCEDURE [dbo].[usp_EstimatedAllocationSlipNum]
    @SegID int
AS
    SET NOCOUNT ON
    SELECT h.集計ID AS CalcID, h.事業区分ID AS SegID, COUNT(*) AS SlipNum
    FROM J仕訳Head h
    WHERE h.事業区分ID = @SegID
        AND h.UsedSW = 1
        AND h.按分 = 0
        AND h.仮登録 = 0
    GROUP BY h.集計ID, h.事業区分ID
GO
-- 決算内訳表の印字行 (P印刷 の固定行と、科目置換の科目以下の科目行)
-- 科目行の項目は印字行の項目に大中小細の差を足した列で、科目名はその列にだけ入る (5 以降は呼び出し側が 項目 で入れる)
CREATE PROCEDURE [dbo].[usp_SettlementBreakdownBaseData]
(
    @SegType tinyint, --1.事業区分 2.会計区分 3.事業グループ
    @KamokuSize int,
    @PrintKamoku int,
    @MoneyPrint bit,
    @ReportType int,
    @StartCalcID int,
    @EndCalcID int,
    @SegIDList intValueList READONLY,
    @IsBaseData bit,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    DECLARE @TypeS int = 0
    DECLARE @TypeE int = 9
    CREATE TABLE #Lines (
        [id] int NOT NULL, [Group1] nvarchar(3) NULL, [Sort] int NULL, [Sort2] nvarchar(30) NULL, [色] int NULL, [改頁] bit NULL,
        [金額置換] nvarchar(13) NULL, [金額加算] nvarchar(13) NULL, [ItemID] int NULL, [科目ID] nvarchar(13) NULL, [科目性質ID] tinyint NULL,
        [資負正収支] int NULL, [大中小細] int NULL, [金額Null] int NULL, [項目] int NULL, [科目名] nvarchar(50) NULL,
        [科目名1] nvarchar(50) NULL, [科目名2] nvarchar(50) NULL, [科目名3] nvarchar(50) NULL, [科目名4] nvarchar(50) NULL,
        [科目名5] nvarchar(50) NULL, [科目名6] nvarchar(50) NULL, [科目名7] nvarchar(50) NULL, [罫線] nvarchar(4) NULL
    )
    INSERT INTO #Lines
    SELECT ROW_NUMBER() OVER (ORDER BY l.Group1, l.Sort, l.Sort2) AS id, l.Group1, l.Sort, l.Sort2, l.色, l.改頁, l.金額置換, l.金額加算,
        l.ItemID, l.科目ID, l.科目性質ID, l.資負正収支, l.大中小細, l.金額Null, l.項目, l.科目名,
        l.科目名1, l.科目名2, l.科目名3, l.科目名4, l.科目名5, l.科目名6, l.科目名7, l.罫線
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, p.色, p.改頁,
            CAST(p.金額置換 AS nvarchar(13)) AS 金額置換, CAST(p.金額加算 AS nvarchar(13)) AS 金額加算,
            m.ItemID, m.科目ID, m.科目性質ID, 0 AS 資負正収支, 9 AS 大中小細,
            CASE WHEN p.金額置換 IS NULL THEN 1 ELSE 0 END AS 金額Null, p.項目, p.科目名1 AS 科目名,
            p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7, p.罫線
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)), p.色, p.改頁,
            NULL, NULL,
            m.ItemID, m.科目ID, m.科目性質ID, m.資負正収支, m.大中小細,
            0, m.大中小細 - p.大中小細 + p.項目, m.名称,
            CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 1 THEN m.名称 END, CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 2 THEN m.名称 END,
            CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 3 THEN m.名称 END, CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 4 THEN m.名称 END,
            NULL, NULL, NULL, p.罫線
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
            AND m.資負正収支 BETWEEN @TypeS AND @TypeE
    ) AS l

    SELECT Group1, Sort, Sort2, 色, 改頁, 金額置換, 金額加算, ItemID, 科目ID, 科目性質ID, 資負正収支, 大中小細, 金額Null, 項目,
        科目名, 科目名1, 科目名2, 科目名3, 科目名4, 科目名5, 科目名6, 科目名7, NULL AS 科目名8, NULL AS 科目名9, NULL AS 科目名10,
        罫線, CAST(NULL AS nvarchar(1)) AS KakoS, CAST(NULL AS nvarchar(1)) AS KakoE,
        CAST(NULL AS money) AS Budget
    FROM #Lines l
    ORDER BY id
GO

-- 決算内訳表の印字行ごと・区分ごとの金額 (id は usp_SettlementBreakdownBaseData の行番号)
CREATE PROCEDURE [dbo].[usp_SettlementBreakdownBaseDataDetail]
(
    @SegType tinyint, --1.事業区分 2.会計区分 3.事業グループ
    @KamokuSize int,
    @PrintKamoku int,
    @MoneyPrint bit,
    @ReportType int,
    @StartCalcID int,
    @EndCalcID int,
    @SegIDList intValueList READONLY,
    @IsBaseData bit,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    DECLARE @StBalanceID int
    SELECT @StBalanceID = ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 2
    DECLARE @KS nvarchar(1) = CASE WHEN @ReportType = 31 THEN N'S' ELSE N'K' END
    DECLARE @TypeS int = 0
    DECLARE @TypeE int = 9
    CREATE TABLE #Lines (
        [id] int NOT NULL, [Group1] nvarchar(3) NULL, [Sort] int NULL, [Sort2] nvarchar(30) NULL, [色] int NULL, [改頁] bit NULL,
        [金額置換] nvarchar(13) NULL, [金額加算] nvarchar(13) NULL, [ItemID] int NULL, [科目ID] nvarchar(13) NULL, [科目性質ID] tinyint NULL,
        [資負正収支] int NULL, [大中小細] int NULL, [金額Null] int NULL, [項目] int NULL, [科目名] nvarchar(50) NULL,
        [科目名1] nvarchar(50) NULL, [科目名2] nvarchar(50) NULL, [科目名3] nvarchar(50) NULL, [科目名4] nvarchar(50) NULL,
        [科目名5] nvarchar(50) NULL, [科目名6] nvarchar(50) NULL, [科目名7] nvarchar(50) NULL, [罫線] nvarchar(4) NULL
    )
    INSERT INTO #Lines
    SELECT ROW_NUMBER() OVER (ORDER BY l.Group1, l.Sort, l.Sort2) AS id, l.Group1, l.Sort, l.Sort2, l.色, l.改頁, l.金額置換, l.金額加算,
        l.ItemID, l.科目ID, l.科目性質ID, l.資負正収支, l.大中小細, l.金額Null, l.項目, l.科目名,
        l.科目名1, l.科目名2, l.科目名3, l.科目名4, l.科目名5, l.科目名6, l.科目名7, l.罫線
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, p.色, p.改頁,
            CAST(p.金額置換 AS nvarchar(13)) AS 金額置換, CAST(p.金額加算 AS nvarchar(13)) AS 金額加算,
            m.ItemID, m.科目ID, m.科目性質ID, 0 AS 資負正収支, 9 AS 大中小細,
            CASE WHEN p.金額置換 IS NULL THEN 1 ELSE 0 END AS 金額Null, p.項目, p.科目名1 AS 科目名,
            p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7, p.罫線
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)), p.色, p.改頁,
            NULL, NULL,
            m.ItemID, m.科目ID, m.科目性質ID, m.資負正収支, m.大中小細,
            0, p.項目, m.名称,
            CASE WHEN m.大中小細 = 1 THEN m.名称 END, CASE WHEN m.大中小細 = 2 THEN m.名称 END,
            CASE WHEN m.大中小細 = 3 THEN m.名称 END, CASE WHEN m.大中小細 = 4 THEN m.名称 END,
            NULL, NULL, NULL, p.罫線
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
            AND m.資負正収支 BETWEEN @TypeS AND @TypeE
    ) AS l

    SELECT t.id, t.SegID, t.ItemID, t.KamokuID, t.Insider, SUM(t.Amount) AS Amount
    FROM (
    SELECT l.id, CASE @SegType WHEN 2 THEN d.会計区分ID WHEN 3 THEN d.GroupID ELSE d.ID END AS SegID, l.ItemID, l.科目ID AS KamokuID, s.Insider,
        (s.借方計 - s.貸方計) * m.正残区分 AS Amount
    FROM #Lines l
    INNER JOIN M科目 m ON l.ItemID = m.ItemID
    INNER JOIN QKamokuCalc s ON s.ItemID = l.ItemID
    INNER JOIN M事業区分 d ON s.事業区分ID = d.ID
    WHERE s.KS = @KS
        AND CASE @SegType WHEN 2 THEN d.会計区分ID WHEN 3 THEN d.GroupID ELSE d.ID END IN (SELECT val FROM @SegIDList)
        AND ((m.資負正収支 IN (1, 2, 3) AND s.集計ID BETWEEN @StBalanceID AND @EndCalcID)
            OR (m.資負正収支 NOT IN (1, 2, 3) AND s.集計ID BETWEEN @StartCalcID AND @EndCalcID))
    ) AS t
    GROUP BY t.id, t.SegID, t.ItemID, t.KamokuID, t.Insider
    ORDER BY t.id
GO

-- 予算内訳表の印字行
-- 科目行の項目は印字行の項目に大中小細の差を足した列で、科目名はその列にだけ入る (5 以降は呼び出し側が 項目 で入れる)
CREATE PROCEDURE [dbo].[usp_BudgetBreakdownBaseData]
(
    @SegType tinyint, --1.事業区分 3.事業グループ
    @KamokuSize int,
    @PrintKamoku int,
    @MoneyPrint bit,
    @ReportType int,
    @SegIDList intValueList READONLY,
    @BudgetID int,
    @kamokuTypeS int,
    @kamokuTypeE int,
    @IsBaseData bit,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM B予算 WHERE BudGetID = @BudgetID
    DECLARE @TypeS int = ISNULL(@kamokuTypeS, 0)
    DECLARE @TypeE int = ISNULL(@kamokuTypeE, 9)
    CREATE TABLE #Lines (
        [id] int NOT NULL, [Group1] nvarchar(3) NULL, [Sort] int NULL, [Sort2] nvarchar(30) NULL, [色] int NULL, [改頁] bit NULL,
        [金額置換] nvarchar(13) NULL, [金額加算] nvarchar(13) NULL, [ItemID] int NULL, [科目ID] nvarchar(13) NULL, [科目性質ID] tinyint NULL,
        [資負正収支] int NULL, [大中小細] int NULL, [金額Null] int NULL, [項目] int NULL, [科目名] nvarchar(50) NULL,
        [科目名1] nvarchar(50) NULL, [科目名2] nvarchar(50) NULL, [科目名3] nvarchar(50) NULL, [科目名4] nvarchar(50) NULL,
        [科目名5] nvarchar(50) NULL, [科目名6] nvarchar(50) NULL, [科目名7] nvarchar(50) NULL, [罫線] nvarchar(4) NULL
    )
    INSERT INTO #Lines
    SELECT ROW_NUMBER() OVER (ORDER BY l.Group1, l.Sort, l.Sort2) AS id, l.Group1, l.Sort, l.Sort2, l.色, l.改頁, l.金額置換, l.金額加算,
        l.ItemID, l.科目ID, l.科目性質ID, l.資負正収支, l.大中小細, l.金額Null, l.項目, l.科目名,
        l.科目名1, l.科目名2, l.科目名3, l.科目名4, l.科目名5, l.科目名6, l.科目名7, l.罫線
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, p.色, p.改頁,
            CAST(p.金額置換 AS nvarchar(13)) AS 金額置換, CAST(p.金額加算 AS nvarchar(13)) AS 金額加算,
            m.ItemID, m.科目ID, m.科目性質ID, 0 AS 資負正収支, 9 AS 大中小細,
            CASE WHEN p.金額置換 IS NULL THEN 1 ELSE 0 END AS 金額Null, p.項目, p.科目名1 AS 科目名,
            p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7, p.罫線
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)), p.色, p.改頁,
            NULL, NULL,
            m.ItemID, m.科目ID, m.科目性質ID, m.資負正収支, m.大中小細,
            0, m.大中小細 - p.大中小細 + p.項目, m.名称,
            CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 1 THEN m.名称 END, CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 2 THEN m.名称 END,
            CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 3 THEN m.名称 END, CASE WHEN m.大中小細 - p.大中小細 + p.項目 = 4 THEN m.名称 END,
            NULL, NULL, NULL, p.罫線
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
            AND m.資負正収支 BETWEEN @TypeS AND @TypeE
    ) AS l

    SELECT Group1, Sort, Sort2, 色, 改頁, 金額置換, 金額加算, ItemID, 科目ID, 科目性質ID, 資負正収支, 大中小細, 金額Null, 項目,
        科目名, 科目名1, 科目名2, 科目名3, 科目名4, 科目名5, 科目名6, 科目名7, NULL AS 科目名8, NULL AS 科目名9, NULL AS 科目名10,
        罫線, CAST(NULL AS nvarchar(1)) AS KakoS, CAST(NULL AS nvarchar(1)) AS KakoE
    FROM #Lines l
    ORDER BY id
GO

-- 予算内訳表の印字行ごと・区分ごとの予算額 (id は usp_BudgetBreakdownBaseData の行番号)
CREATE PROCEDURE [dbo].[usp_BudgetBreakdownBaseDataDetail]
(
    @SegType tinyint, --1.事業区分 3.事業グループ
    @KamokuSize int,
    @PrintKamoku int,
    @MoneyPrint bit,
    @ReportType int,
    @SegIDList intValueList READONLY,
    @BudgetID int,
    @kamokuTypeS int,
    @kamokuTypeE int,
    @IsBaseData bit,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM B予算 WHERE BudGetID = @BudgetID
    DECLARE @TypeS int = ISNULL(@kamokuTypeS, 0)
    DECLARE @TypeE int = ISNULL(@kamokuTypeE, 9)
    CREATE TABLE #Lines (
        [id] int NOT NULL, [Group1] nvarchar(3) NULL, [Sort] int NULL, [Sort2] nvarchar(30) NULL, [色] int NULL, [改頁] bit NULL,
        [金額置換] nvarchar(13) NULL, [金額加算] nvarchar(13) NULL, [ItemID] int NULL, [科目ID] nvarchar(13) NULL, [科目性質ID] tinyint NULL,
        [資負正収支] int NULL, [大中小細] int NULL, [金額Null] int NULL, [項目] int NULL, [科目名] nvarchar(50) NULL,
        [科目名1] nvarchar(50) NULL, [科目名2] nvarchar(50) NULL, [科目名3] nvarchar(50) NULL, [科目名4] nvarchar(50) NULL,
        [科目名5] nvarchar(50) NULL, [科目名6] nvarchar(50) NULL, [科目名7] nvarchar(50) NULL, [罫線] nvarchar(4) NULL
    )
    INSERT INTO #Lines
    SELECT ROW_NUMBER() OVER (ORDER BY l.Group1, l.Sort, l.Sort2) AS id, l.Group1, l.Sort, l.Sort2, l.色, l.改頁, l.金額置換, l.金額加算,
        l.ItemID, l.科目ID, l.科目性質ID, l.資負正収支, l.大中小細, l.金額Null, l.項目, l.科目名,
        l.科目名1, l.科目名2, l.科目名3, l.科目名4, l.科目名5, l.科目名6, l.科目名7, l.罫線
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, p.色, p.改頁,
            CAST(p.金額置換 AS nvarchar(13)) AS 金額置換, CAST(p.金額加算 AS nvarchar(13)) AS 金額加算,
            m.ItemID, m.科目ID, m.科目性質ID, 0 AS 資負正収支, 9 AS 大中小細,
            CASE WHEN p.金額置換 IS NULL THEN 1 ELSE 0 END AS 金額Null, p.項目, p.科目名1 AS 科目名,
            p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7, p.罫線
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)), p.色, p.改頁,
            NULL, NULL,
            m.ItemID, m.科目ID, m.科目性質ID, m.資負正収支, m.大中小細,
            0, p.項目, m.名称,
            CASE WHEN m.大中小細 = 1 THEN m.名称 END, CASE WHEN m.大中小細 = 2 THEN m.名称 END,
            CASE WHEN m.大中小細 = 3 THEN m.名称 END, CASE WHEN m.大中小細 = 4 THEN m.名称 END,
            NULL, NULL, NULL, p.罫線
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.決算除外 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
            AND m.資負正収支 BETWEEN @TypeS AND @TypeE
    ) AS l

    -- 計算式 (当期経常増減額など) は収支 (科目の種類 7, 8) なら 'S'、それ以外は 'K'
    DECLARE @KS nvarchar(1) = CASE WHEN @TypeS >= 7 THEN N'S' ELSE N'K' END
    -- 区分の単位: 事業グループ (@SegType 3) でも、一つのグループの事業区分だけを並べる事業グループ単位の内訳表は事業区分ごと
    DECLARE @Unit tinyint = @SegType
    IF @SegType = 3 AND NOT EXISTS (SELECT * FROM @SegIDList s WHERE NOT EXISTS (SELECT * FROM M事業区分 d WHERE d.ID = s.val))
        AND (SELECT COUNT(DISTINCT GroupID) FROM M事業区分 WHERE ID IN (SELECT val FROM @SegIDList)) = 1
        SET @Unit = 1
    SELECT t.id, t.SegID, t.ItemID, t.KamokuID, t.Insider, SUM(t.Amount) AS Amount
    FROM (
    SELECT l.id, CASE @Unit WHEN 2 THEN d.会計区分ID WHEN 3 THEN d.GroupID ELSE d.ID END AS SegID, l.ItemID, l.科目ID AS KamokuID, b.Insider, b.予算 AS Amount
    FROM #Lines l
    INNER JOIN QBudgetKamoku b ON b.ItemID = l.ItemID AND b.BudGetID = @BudgetID AND ISNULL(b.KSFlg, @KS) = @KS
    INNER JOIN M事業区分 d ON b.事業区分ID = d.ID
    WHERE l.ItemID IS NOT NULL
        AND CASE @Unit WHEN 2 THEN d.会計区分ID WHEN 3 THEN d.GroupID ELSE d.ID END IN (SELECT val FROM @SegIDList)
    ) AS t
    GROUP BY t.id, t.SegID, t.ItemID, t.KamokuID, t.Insider
    ORDER BY t.id
GO

-- 決算書の科目ごとの金額 (Money1 当期、Money2 前年度決算額)
CREATE PROCEDURE [dbo].[usp_GetCalcDataSettlement]
(
    @IsK bit,
    @KamokuSize int,
    @IsNaibuSousai bit,
    @StartCalcID int,
    @EndCalcID int,
    @PrevCalcID int,
    @SubSegIDList intValueList READONLY
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    DECLARE @StBalanceID int
    SELECT @StBalanceID = ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 2
    -- 資産・負債・正味財産と表示用集計 (負債及び正味財産合計 = 負債 + 正味財産) は期首残高から、収益・費用は期首の後から
    -- 前年度 (Money2) は @PrevCalcID の金額、資産・負債・正味財産と表示用集計には期首残高 (前年度末の残高) も (正味財産明細入力は @PrevCalcID が前年度決算額)
    SELECT s.ItemID,
        SUM(CASE WHEN (m.資負正収支 IN (1, 2, 3, 9) AND s.集計ID BETWEEN @StBalanceID AND @EndCalcID)
                OR (m.資負正収支 NOT IN (1, 2, 3, 9) AND s.集計ID > @StBalanceID AND s.集計ID <= @EndCalcID)
            THEN (s.借方計 * m.正残区分) - (s.貸方計 * m.正残区分) ELSE 0 END) AS Money1,
        SUM(CASE WHEN s.集計ID = @PrevCalcID OR (m.資負正収支 IN (1, 2, 3, 9) AND s.集計ID = @StBalanceID)
            THEN (s.借方計 * m.正残区分) - (s.貸方計 * m.正残区分) ELSE 0 END) AS Money2
    FROM QKamokuCalc s
    INNER JOIN M科目 m ON s.ItemID = m.ItemID
    WHERE s.KS = CASE WHEN @IsK = 1 THEN N'K' ELSE N'S' END
        AND s.事業区分ID IN (SELECT val FROM @SubSegIDList)
        AND (s.Insider = 0 OR s.Insider = @IsNaibuSousai)
        AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
    GROUP BY s.ItemID
GO
-- 振替伝票・日記帳の明細 (@KS: 'K' 会計、'S' 資金)
CREATE PROCEDURE [dbo].[usp_SlipReport]
(
    @KS nvarchar(1),
    @StartDate date,
    @EndDate date,
    @CalcIDList intValueList READONLY,
    @SubSegIDList intValueList READONLY
) AS
    SET NOCOUNT ON
    IF @KS = N'S'
        SELECT h.id, b.Seq, h.事業区分ID, k.名称 AS 会計区分名称, s.名称 AS 事業区分名称, s.PrintDspName,
            h.伝票番号, h.伝票日付, h.伝票種類, h.証憑番号, h.SearchNo, h.集計ID,
            b.DrItemID, dr.入力ID AS 借入力ID, dr.科目表示用 AS 借科目名, dh.HojyoCD AS DrHojyoCD, dh.名称 AS 借補助名, b.借金額,
            CAST(NULL AS int) AS 借消費税ID, CAST(NULL AS nvarchar(5)) AS DrSymbol, CAST(NULL AS int) AS 借取引先CD, CAST(NULL AS nvarchar(36)) AS 借取引先名,
            b.CrItemID, cr.入力ID AS 貸入力ID, cr.科目表示用 AS 貸科目名, ch.HojyoCD AS CrHojyoCD, ch.名称 AS 貸補助名, b.貸金額,
            CAST(NULL AS int) AS 貸消費税ID, CAST(NULL AS nvarchar(5)) AS CrSymbol, CAST(NULL AS int) AS 貸取引先CD, CAST(NULL AS nvarchar(36)) AS 貸取引先名,
            b.摘要1, b.摘要2
        FROM J仕訳Head h
        INNER JOIN J仕訳BodyS b ON h.id = b.id
        INNER JOIN M事業区分 s ON h.事業区分ID = s.ID
        LEFT OUTER JOIN M会計区分 k ON s.会計区分ID = k.ID
        LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID
        LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID
        LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID
        LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID
        WHERE h.伝票日付 BETWEEN @StartDate AND @EndDate
            AND h.UsedSW = 1
            AND h.集計ID IN (SELECT val FROM @CalcIDList)
            AND h.事業区分ID IN (SELECT val FROM @SubSegIDList)
        ORDER BY h.事業区分ID, h.伝票日付, h.伝票番号, h.id, b.Seq
    ELSE
        SELECT h.id, b.Seq, h.事業区分ID, k.名称 AS 会計区分名称, s.名称 AS 事業区分名称, s.PrintDspName,
            h.伝票番号, h.伝票日付, h.伝票種類, h.証憑番号, h.SearchNo, h.集計ID,
            b.DrItemID, dr.入力ID AS 借入力ID, dr.科目表示用 AS 借科目名, dh.HojyoCD AS DrHojyoCD, dh.名称 AS 借補助名, b.借金額,
            b.借消費税ID, di.Symbol AS DrSymbol, dt.CD AS 借取引先CD, b.借取引先名,
            b.CrItemID, cr.入力ID AS 貸入力ID, cr.科目表示用 AS 貸科目名, ch.HojyoCD AS CrHojyoCD, ch.名称 AS 貸補助名, b.貸金額,
            b.貸消費税ID, ci.Symbol AS CrSymbol, ct.CD AS 貸取引先CD, b.貸取引先名,
            b.摘要1, b.摘要2
        FROM J仕訳Head h
        INNER JOIN J仕訳BodyK b ON h.id = b.id
        INNER JOIN M事業区分 s ON h.事業区分ID = s.ID
        LEFT OUTER JOIN M会計区分 k ON s.会計区分ID = k.ID
        LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID
        LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID
        LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID
        LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID
        LEFT OUTER JOIN M請求書区分 di ON b.DrInvoiceSegType = di.InvoiceSegType
        LEFT OUTER JOIN M請求書区分 ci ON b.CrInvoiceSegType = ci.InvoiceSegType
        LEFT OUTER JOIN M取引先 dt ON b.借取引先ID = dt.ID
        LEFT OUTER JOIN M取引先 ct ON b.貸取引先ID = ct.ID
        WHERE h.伝票日付 BETWEEN @StartDate AND @EndDate
            AND h.UsedSW = 1
            AND h.集計ID IN (SELECT val FROM @CalcIDList)
            AND h.事業区分ID IN (SELECT val FROM @SubSegIDList)
        ORDER BY h.事業区分ID, h.伝票日付, h.伝票番号, h.id, b.Seq
GO

-- 月次試算表: 印刷設定の行ごとに前月残・当月借方・当月貸方・当月残
CREATE PROCEDURE [dbo].[usp_MonthlyBS]
(
    @SegType tinyint,
    @SegID int,
    @KamokuSize tinyint,
    @IsNaibuSousai bit,
    @PrintKamoku tinyint,
    @MoneyPrint bit,
    @ReportType int,
    @StartCalcID int,
    @EndCalcID int,
    @SubSegIDList intValueList READONLY,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    EXEC dbo.usp_Addup '', @Year
    DECLARE @IsK bit = CASE WHEN @ReportType = 31 THEN 0 ELSE 1 END
    CREATE TABLE #Calc (
        [ItemID] int NULL, [前月残] money NULL, [当月借方] money NULL, [当月貸方] money NULL, [当月発生] money NULL, [当月残] money NULL
    )
    INSERT INTO #Calc ([ItemID], [前月残], [当月借方], [当月貸方], [当月発生], [当月残])
    EXEC dbo.usp_GetCalcDataMonthlyBS @IsK, @KamokuSize, @SegType, @SegID, @IsNaibuSousai, @StartCalcID, @EndCalcID, @SubSegIDList
    SELECT l.Group1, l.Sort, l.Sort2, l.色, l.改頁, l.ItemID, l.科目性質ID, l.資負正収支, l.大中小細, l.罫線,
        ISNULL(l.科目名, N'') AS 科目名, c.前月残 AS Money1, c.当月借方 AS Money2, c.当月貸方 AS Money3, c.当月残 AS Money4,
        l.AddNo, 0 AS Sort1, 0 AS Sort3, 0 AS Sort4, 0 AS Sort5, 0 AS Sort6,
        CASE WHEN l.大中小細 = 1 THEN l.名称 END AS 科目名1, CASE WHEN l.大中小細 = 2 THEN l.名称 END AS 科目名2,
        CASE WHEN l.大中小細 = 3 THEN l.名称 END AS 科目名3, CASE WHEN l.大中小細 = 4 THEN l.名称 END AS 科目名4,
        CAST(NULL AS nvarchar(50)) AS 科目名5, CAST(NULL AS nvarchar(50)) AS 科目名6, CAST(NULL AS nvarchar(50)) AS 科目名7,
        CAST(NULL AS nvarchar(50)) AS 科目名8, CAST(NULL AS nvarchar(50)) AS 科目名9, CAST(NULL AS nvarchar(50)) AS 科目名10
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, p.色, p.改頁,
            p.金額置換 AS ItemID, m.科目ID, m.科目性質ID, 0 AS 資負正収支, 9 AS 大中小細, p.罫線, p.科目名1 AS 科目名, p.AddNo, p.科目名1 AS 名称
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.月次除外 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)), p.色, p.改頁,
            m.ItemID, m.科目ID, m.科目性質ID, m.資負正収支, m.大中小細, p.罫線, SPACE((m.大中小細 - 1) * 2) + m.名称, p.AddNo, m.名称
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.月次除外 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
    ) AS l
    LEFT OUTER JOIN #Calc c ON l.ItemID = c.ItemID
    -- 金額のある科目のみ (@PrintKamoku 1): 展開した科目は残高か当月の金額のあるものだけ
    WHERE @PrintKamoku <> 1 OR l.大中小細 = 9 OR ISNULL(c.前月残, 0) <> 0 OR ISNULL(c.当月借方, 0) <> 0 OR ISNULL(c.当月貸方, 0) <> 0 OR ISNULL(c.当月残, 0) <> 0
    ORDER BY l.Group1, l.Sort, l.Sort2
GO

-- 予算入力: 科目ごとに比較する 2 つの予算額と入力する予算の備考
CREATE PROCEDURE [dbo].[usp_BudgetInp]
(
    @BudgetID1 int,
    @BudgetID2 int,
    @BudgetID3 int,
    @SegID int,
    @KamokuTypeS int,
    @KamokuTypeE int
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM B予算 WHERE BudGetID = @BudgetID3
    SELECT m.ItemID, m.科目ID, m.入力ID, m.科目表示用, m.大中小細, m.資負正収支, m.科目性質ID, m.DrCFItemID, m.CrCFItemID,
        m.CalcUpItemID AS 集計先1,
        ISNULL(CASE WHEN m.科目性質ID = 1 THEN (SELECT SUM(c.予算) FROM B事業区分予算明細 c INNER JOIN M科目 cm ON c.ItemID = cm.ItemID
            WHERE c.BudGetID = @BudgetID1 AND c.事業区分ID = @SegID AND c.Insider = 0 AND cm.[Year] = @Year AND cm.科目性質ID = 2
                AND LEFT(cm.科目ID, LEN(m.科目ID)) = m.科目ID) ELSE b1.予算 END, 0) AS 予算1,
        ISNULL(CASE WHEN m.科目性質ID = 1 THEN (SELECT SUM(c.予算) FROM B事業区分予算明細 c INNER JOIN M科目 cm ON c.ItemID = cm.ItemID
            WHERE c.BudGetID = @BudgetID2 AND c.事業区分ID = @SegID AND c.Insider = 0 AND cm.[Year] = @Year AND cm.科目性質ID = 2
                AND LEFT(cm.科目ID, LEN(m.科目ID)) = m.科目ID) ELSE b2.予算 END, 0) AS 予算2,
        CASE WHEN m.科目性質ID = 1 THEN (SELECT SUM(c.予算) FROM B事業区分予算明細 c INNER JOIN M科目 cm ON c.ItemID = cm.ItemID
            WHERE c.BudGetID = @BudgetID3 AND c.事業区分ID = @SegID AND c.Insider = 0 AND cm.[Year] = @Year AND cm.科目性質ID = 2
                AND LEFT(cm.科目ID, LEN(m.科目ID)) = m.科目ID) ELSE b3.予算 END AS 予算3,
        ISNULL(b3.備考1, N'') AS 備考1, ISNULL(b3.備考2, N'') AS 備考2,
        k.Sort0 AS Seq, k.Sort1, k.Sort2, k.Sort3, k.Sort4, 0 AS Sort5, 0 AS Sort6
    FROM M科目 m
    INNER JOIN QKamokuSort k ON k.ItemID = m.ItemID
    LEFT OUTER JOIN B事業区分予算明細 b1 ON b1.BudGetID = @BudgetID1 AND b1.事業区分ID = @SegID AND b1.ItemID = m.ItemID AND b1.Insider = 0
    LEFT OUTER JOIN B事業区分予算明細 b2 ON b2.BudGetID = @BudgetID2 AND b2.事業区分ID = @SegID AND b2.ItemID = m.ItemID AND b2.Insider = 0
    LEFT OUTER JOIN B事業区分予算明細 b3 ON b3.BudGetID = @BudgetID3 AND b3.事業区分ID = @SegID AND b3.ItemID = m.ItemID AND b3.Insider = 0
    WHERE m.[Year] = @Year
        AND m.資負正収支 BETWEEN @KamokuTypeS AND @KamokuTypeE
        AND m.DspOff = 0
        AND (m.科目性質ID = 1 OR EXISTS (SELECT * FROM M事業区分別科目 u WHERE u.ItemID = m.ItemID AND u.事業区分ID = @SegID AND u.UsedSW = 1))
    ORDER BY k.Sort0, k.Sort1, k.Sort2, k.Sort3, k.Sort4, m.科目ID
GO

-- 補助科目開始残高: 補助科目を持つ科目の開始残高と補助ごとの残高
CREATE PROCEDURE [dbo].[usp_GetHojyoStartBalance]
(
    @Year smallint,
    @SegID int
) AS
    SET NOCOUNT ON
    SELECT m.ItemID, m.入力ID AS InpID, m.科目表示用 AS ItemName,
        CASE WHEN m.正残区分 = 1 THEN 1 ELSE 2 END AS BalanceType,
        ISNULL((SELECT (k.DrAmount - k.CrAmount) * m.正残区分 FROM KStartBalanceK k WHERE k.事業区分ID = @SegID AND k.ItemID = m.ItemID), 0) AS Balance,
        h.HojyoID, h.HojyoCD, h.名称 AS HojyoName,
        ISNULL(CASE WHEN m.正残区分 = 1 THEN hb.DrAmount ELSE hb.CrAmount END, 0) AS HojyoBalance,
        ISNULL((SELECT SUM(CASE WHEN m.正残区分 = 1 THEN t.DrAmount ELSE t.CrAmount END)
                FROM KStartBalanceHojyoK t INNER JOIN M補助 th ON t.HojyoID = th.HojyoID
                WHERE t.事業区分ID = @SegID AND th.ItemID = m.ItemID), 0) AS HojyoBalanceTotal
    FROM M科目 m
    INNER JOIN M補助 h ON h.ItemID = m.ItemID
    LEFT OUTER JOIN KStartBalanceHojyoK hb ON hb.事業区分ID = @SegID AND hb.HojyoID = h.HojyoID
    WHERE m.[Year] = @Year
        AND m.補助FLG = 1
        AND m.資負正収支 IN (1, 2, 3)
    ORDER BY m.Sort, m.科目ID, h.HojyoCD
GO
-- 補助科目予算入力: 補助科目ごとの予算額
CREATE PROCEDURE [dbo].[usp_GetHojyoBudget]
(
    @Year smallint,
    @SegID int,
    @BudGetID int,
    @kamokuTypeS tinyint,
    @kamokuTypeE tinyint
) AS
    SET NOCOUNT ON
    SELECT m.ItemID, m.入力ID AS InpID, m.科目表示用 AS ItemName,
        CASE WHEN m.正残区分 = 1 THEN 1 ELSE 2 END AS BalanceType,
        ISNULL((SELECT d.予算 FROM B事業区分予算明細 d WHERE d.BudGetID = @BudGetID AND d.事業区分ID = @SegID AND d.ItemID = m.ItemID AND d.Insider = 0), 0) AS Budget,
        h.HojyoID, h.HojyoCD, h.名称 AS HojyoName, b.予算 AS HojyoBudGet,
        ISNULL((SELECT SUM(t.予算) FROM B補助予算 t WHERE t.BudGetID = @BudGetID AND t.事業区分ID = @SegID AND t.ItemID = m.ItemID AND t.Insider = 0), 0) AS HojyoBudGetTotal
    FROM M科目 m
    INNER JOIN M補助 h ON h.ItemID = m.ItemID
    LEFT OUTER JOIN B補助予算 b ON b.BudGetID = @BudGetID AND b.事業区分ID = @SegID AND b.ItemID = m.ItemID AND b.HojyoID = h.HojyoID AND b.Insider = 0
    WHERE m.[Year] = @Year
        AND m.補助FLG = 1
        AND m.資負正収支 BETWEEN @kamokuTypeS AND @kamokuTypeE
    ORDER BY m.Sort, m.科目ID, h.HojyoCD
GO

-- 補助科目日報: 科目行 (HojyoID = 0) と補助科目行に前日残・借方・貸方・残高 (@ReportType 5 は資金)
CREATE PROCEDURE [dbo].[usp_DaylyHojyoReport]
(
    @Year smallint,
    @ReportType int,
    @BefCalcIDList intValueList READONLY,
    @CalcID int,
    @StartDate date,
    @EndDate date,
    @SubSegIDList intValueList READONLY,
    @PrintKamoku int,
    @InpIDS int,
    @InpIDE int
) AS
    SET NOCOUNT ON
    DECLARE @KS nvarchar(1) = CASE WHEN @ReportType = 5 THEN N'S' ELSE N'K' END
    EXEC dbo.usp_Addup '', @Year
    CREATE TABLE #Mov (
        [ItemID] int NULL, [HojyoID] int NULL, [BefDr] money NULL, [BefCr] money NULL, [Dr] money NULL, [Cr] money NULL
    )
    IF @KS = N'K'
        BEGIN
            INSERT INTO #Mov SELECT ItemID, 0, 借方計, 貸方計, 0, 0 FROM S科目集計K
                WHERE 集計ID IN (SELECT val FROM @BefCalcIDList) AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
            INSERT INTO #Mov SELECT ItemID, HojyoID, 借方計, 貸方計, 0, 0 FROM S補助集計K
                WHERE 集計ID IN (SELECT val FROM @BefCalcIDList) AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
            INSERT INTO #Mov
            SELECT b.DrItemID, 0, CASE WHEN h.伝票日付 < @StartDate THEN b.借金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.借金額 END, 0
            FROM J仕訳BodyK b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND ISNULL(b.借事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
            UNION ALL
            SELECT b.DrItemID, b.DrHojyoID, CASE WHEN h.伝票日付 < @StartDate THEN b.借金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.借金額 END, 0
            FROM J仕訳BodyK b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND 0 < ISNULL(b.DrHojyoID, 0) AND ISNULL(b.借事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
            UNION ALL
            SELECT b.CrItemID, 0, 0, CASE WHEN h.伝票日付 < @StartDate THEN b.貸金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.貸金額 END
            FROM J仕訳BodyK b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND ISNULL(b.貸事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
            UNION ALL
            SELECT b.CrItemID, b.CrHojyoID, 0, CASE WHEN h.伝票日付 < @StartDate THEN b.貸金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.貸金額 END
            FROM J仕訳BodyK b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND 0 < ISNULL(b.CrHojyoID, 0) AND ISNULL(b.貸事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
        END
    ELSE
        BEGIN
            INSERT INTO #Mov SELECT ItemID, 0, 借方計, 貸方計, 0, 0 FROM S科目集計S
                WHERE 集計ID IN (SELECT val FROM @BefCalcIDList) AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
            INSERT INTO #Mov SELECT ItemID, HojyoID, 借方計, 貸方計, 0, 0 FROM S補助集計S
                WHERE 集計ID IN (SELECT val FROM @BefCalcIDList) AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
            INSERT INTO #Mov
            SELECT b.DrItemID, 0, CASE WHEN h.伝票日付 < @StartDate THEN b.借金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.借金額 END, 0
            FROM J仕訳BodyS b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND ISNULL(b.借事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
            UNION ALL
            SELECT b.DrItemID, b.DrHojyoID, CASE WHEN h.伝票日付 < @StartDate THEN b.借金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.借金額 END, 0
            FROM J仕訳BodyS b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND 0 < ISNULL(b.DrHojyoID, 0) AND ISNULL(b.借事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
            UNION ALL
            SELECT b.CrItemID, 0, 0, CASE WHEN h.伝票日付 < @StartDate THEN b.貸金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.貸金額 END
            FROM J仕訳BodyS b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND ISNULL(b.貸事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
            UNION ALL
            SELECT b.CrItemID, b.CrHojyoID, 0, CASE WHEN h.伝票日付 < @StartDate THEN b.貸金額 ELSE 0 END, 0, CASE WHEN h.伝票日付 < @StartDate THEN 0 ELSE b.貸金額 END
            FROM J仕訳BodyS b INNER JOIN J仕訳Head h ON b.id = h.id
            WHERE h.集計ID = @CalcID AND h.UsedSW = 1 AND h.伝票日付 <= @EndDate AND 0 < ISNULL(b.CrHojyoID, 0) AND ISNULL(b.貸事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
        END
    SELECT t.ItemID, t.HojyoID, ISNULL(h.名称, N'') AS HojyoName, m.科目表示用 AS ItemName, m.科目ID AS ItemCD, ISNULL(h.HojyoCD, 0) AS HojyoCD,
        (t.BefDr - t.BefCr) * m.正残区分 AS Money1, t.Dr AS Money2, t.Cr AS Money3,
        (t.BefDr - t.BefCr + t.Dr - t.Cr) * m.正残区分 AS Money4
    FROM (
        SELECT ItemID, HojyoID, SUM(BefDr) AS BefDr, SUM(BefCr) AS BefCr, SUM(Dr) AS Dr, SUM(Cr) AS Cr
        FROM #Mov
        GROUP BY ItemID, HojyoID
    ) AS t
    INNER JOIN M科目 m ON t.ItemID = m.ItemID
    LEFT OUTER JOIN M補助 h ON t.HojyoID = h.HojyoID
    WHERE m.[Year] = @Year
        AND m.補助FLG = 1
        AND (ISNULL(@InpIDS, 0) = 0 OR @InpIDS <= m.入力ID)
        AND (ISNULL(@InpIDE, 0) = 0 OR m.入力ID <= @InpIDE)
    ORDER BY m.Sort, m.科目ID, t.HojyoID
GO

-- 予算書: 印刷設定の行ごとに 予算 1, 2 の額と差異 (@Sai 1: 金額1 - 金額2、それ以外: 金額2 - 金額1)、備考は予算 3 から (科目の予算は QBudgetKamoku から、計算式の科目は収支 (科目の種類 7, 8) なら 'S'、それ以外は 'K')
-- 大科目の金額印刷 (@MoneyPrint) 0 では大科目 (大中小細 = 1) の金額は空
CREATE PROCEDURE [dbo].[usp_BudgetPrint]
(
    @SegType tinyint,
    @BudgetID1 int,
    @BudgetID2 int,
    @BudgetID3 int,
    @ClearInside bit,
    @KamokuSize int,
    @PrintKamoku int,
    @MoneyPrint bit,
    @Sai int,
    @ReportType int,
    @SubSegIDList intValueList READONLY,
    @kamokuTypeS int,
    @kamokuTypeE int,
    @IsAllSeg bit,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM B予算 WHERE BudGetID = @BudgetID3
    EXEC dbo.usp_Addup '', @Year
    DECLARE @KS nvarchar(1) = CASE WHEN @kamokuTypeS >= 7 THEN N'S' ELSE N'K' END
    SELECT l.ItemID, l.科目名, l.大中小細, CAST(NULL AS nvarchar(1)) AS KakoS, CAST(NULL AS nvarchar(1)) AS KakoE, l.罫線,
        CASE WHEN @MoneyPrint = 0 AND l.大中小細 = 1 THEN NULL ELSE b.Money1 END AS Money1,
        CASE WHEN @MoneyPrint = 0 AND l.大中小細 = 1 THEN NULL ELSE b.Money2 END AS Money2,
        CASE WHEN @MoneyPrint = 0 AND l.大中小細 = 1 THEN NULL ELSE b.Money3 END AS Money3,
        (SELECT TOP 1 b.備考1 FROM B事業区分予算明細 b WHERE b.BudGetID = @BudgetID3 AND b.ItemID = l.ItemID AND b.事業区分ID IN (SELECT val FROM @SubSegIDList) ORDER BY b.事業区分ID) AS 備考1,
        (SELECT TOP 1 b.備考2 FROM B事業区分予算明細 b WHERE b.BudGetID = @BudgetID3 AND b.ItemID = l.ItemID AND b.事業区分ID IN (SELECT val FROM @SubSegIDList) ORDER BY b.事業区分ID) AS 備考2,
        l.改頁, l.科目名1, l.科目名2, l.科目名3, l.科目名4, l.科目名5, l.科目名6, l.科目名7,
        CAST(NULL AS nvarchar(50)) AS 科目名8, CAST(NULL AS nvarchar(50)) AS 科目名9, CAST(NULL AS nvarchar(50)) AS 科目名10,
        l.AddNo, l.Sort, l.Sort1, 0 AS Sort2, 0 AS Sort3, 0 AS Sort4, 0 AS Sort5, 0 AS Sort6
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, 0 AS Sort1, p.AddNo, p.改頁,
            p.金額置換 AS ItemID, m.科目ID, m.科目性質ID, 9 AS 大中小細, p.罫線, p.科目名1 AS 科目名,
            p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)),
            CAST(ROW_NUMBER() OVER(ORDER BY k.Sort0, k.Sort1, k.Sort2, k.Sort3, k.Sort4, m.科目ID) AS int), p.AddNo, p.改頁,
            m.ItemID, m.科目ID, m.科目性質ID, m.大中小細, p.罫線, m.名称,
            CASE WHEN m.大中小細 = 1 THEN m.名称 END, CASE WHEN m.大中小細 = 2 THEN m.名称 END,
            CASE WHEN m.大中小細 = 3 THEN m.名称 END, CASE WHEN m.大中小細 = 4 THEN m.名称 END, NULL, NULL, NULL
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        INNER JOIN QKamokuSort k ON k.ItemID = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
            AND m.資負正収支 BETWEEN @kamokuTypeS AND @kamokuTypeE
    ) AS l
    LEFT OUTER JOIN (
        SELECT ItemID, SUM(CASE WHEN BudGetID = @BudgetID1 THEN 予算 END) AS Money1,
            SUM(CASE WHEN BudGetID = @BudgetID2 THEN 予算 END) AS Money2,
            SUM(CASE WHEN BudGetID = @BudgetID1 THEN 予算 ELSE 0 END - CASE WHEN BudGetID = @BudgetID2 THEN 予算 ELSE 0 END) * CASE WHEN @Sai = 1 THEN 1 ELSE -1 END AS Money3
        FROM QBudgetKamoku
        WHERE BudGetID IN (@BudgetID1, @BudgetID2, @BudgetID3) AND ISNULL(KSFlg, @KS) = @KS
            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
            AND (@ClearInside = 0 OR Insider = 0)
        GROUP BY ItemID
    ) AS b ON b.ItemID = l.ItemID
    -- 金額のある科目のみ (@PrintKamoku 1): 金額のない科目の行は除き、科目のない行は金額のある行が残るときだけ
    WHERE @PrintKamoku <> 1 OR ISNULL(b.Money1, 0) <> 0 OR ISNULL(b.Money2, 0) <> 0 OR ISNULL(b.Money3, 0) <> 0
        OR (l.ItemID IS NULL AND EXISTS (SELECT * FROM QBudgetKamoku x WHERE x.BudGetID IN (@BudgetID1, @BudgetID2, @BudgetID3)
            AND x.事業区分ID IN (SELECT val FROM @SubSegIDList) AND (@ClearInside = 0 OR x.Insider = 0) AND x.予算 <> 0))
    ORDER BY l.Group1, l.Sort, l.Sort2
GO

-- 月次の収支・損益: 印刷設定の行ごとに予算 (Money1)、実績 (Money3)、差額 (Money4)、率、月別実績 (m1～m13)
CREATE PROCEDURE [dbo].[usp_MonthlyCF]
(
    @SegType tinyint,
    @SegID int,
    @IsPL bit,
    @BudgetID int,
    @AllFlag bit,
    @KamokuSize int,
    @PrintKamoku int,
    @MoneyPrint bit,
    @IsCF bit,
    @DiffType int,
    @ReportType int,
    @StartCalcID int,
    @EndCalcID int,
    @SubSegIDList intValueList READONLY,
    @IsDebug bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    -- 決算 (TermType 5) から始まる決算書 (@IsCF) は年度の最初の期間からの実績、月次は指定の期間
    DECLARE @ActStartID int = @StartCalcID
    IF @IsCF = 1 AND (SELECT TermType FROM M集計期間 WHERE ID = @StartCalcID) = 5
        SELECT @ActStartID = MIN(ID) FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5)
    -- 累計は年度の最初の期間から
    DECLARE @FirstID int
    SELECT @FirstID = MIN(ID) FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5)
    -- 計算書備考入力 (決算書を月の期間から読む、印刷は決算の期間から) は予算額・決算額・増減を Money1～Money3 で読む
    DECLARE @IsRemark bit = CASE WHEN @IsCF = 1 AND (SELECT TermType FROM M集計期間 WHERE ID = @StartCalcID) = 0 THEN 1 ELSE 0 END
    EXEC dbo.usp_Addup '', @Year
    DECLARE @KS nvarchar(1) = CASE WHEN @IsPL = 1 THEN N'K' ELSE N'S' END
    CREATE TABLE #Term ([No] int NULL, [ID] int NULL)
    INSERT INTO #Term ([No], [ID])
    SELECT ROW_NUMBER() OVER (ORDER BY ID), ID FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5)
    CREATE TABLE #Amt ([ItemID] int NULL, [No] int NULL, [Amount] money NULL)
    INSERT INTO #Amt ([ItemID], [No], [Amount])
    SELECT s.ItemID, t.[No], SUM((s.借方計 - s.貸方計) * m.正残区分)
    FROM QKamokuCalc s
    INNER JOIN #Term t ON s.集計ID = t.ID
    INNER JOIN M科目 m ON s.ItemID = m.ItemID
    WHERE s.KS = @KS
        AND s.事業区分ID IN (SELECT val FROM @SubSegIDList)
        AND (@AllFlag = 0 OR s.Insider = 0)
        AND s.集計ID <= @EndCalcID
    GROUP BY s.ItemID, t.[No]
    SELECT l.Sort, l.Group1, l.ItemID, l.科目ID, l.科目性質ID,
        CAST(CASE WHEN l.金額置換 IS NULL THEN 0 ELSE 1 END AS bit) AS 金額置換, r.科目ID AS 金額置換_科目ID,
        CAST(NULL AS nvarchar(1)) AS KakoS, CAST(NULL AS nvarchar(1)) AS KakoE, l.罫線, l.改頁,
        l.科目名, l.科目名1, l.科目名2, l.科目名3, l.科目名4, l.科目名5, l.科目名6, l.科目名7,
        CAST(NULL AS nvarchar(50)) AS 科目名8, CAST(NULL AS nvarchar(50)) AS 科目名9, CAST(NULL AS nvarchar(50)) AS 科目名10,
        CASE WHEN l.ItemID IS NOT NULL THEN ISNULL(bud.Amount, 0) END AS Money1, act.Amount AS Money2,
        CASE WHEN @IsRemark = 1 THEN ISNULL(bud.Amount, 0) - ISNULL(act.Amount, 0) ELSE ytd.Amount END AS Money3,
        ISNULL(bud.Amount, 0) - ISNULL(ytd.Amount, 0) AS Money4,
        CASE WHEN ISNULL(bud.Amount, 0) = 0 THEN NULL ELSE ROUND(ytd.Amount * 100 / bud.Amount, 2) END AS Ritu,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 1) AS m1,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 2) AS m2,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 3) AS m3,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 4) AS m4,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 5) AS m5,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 6) AS m6,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 7) AS m7,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 8) AS m8,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 9) AS m9,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 10) AS m10,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 11) AS m11,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 12) AS m12,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 13) AS m13,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 14) AS m14,
        (SELECT SUM(a.Amount) FROM #Amt a WHERE a.ItemID = l.ItemID AND a.[No] = 15) AS m15,
        bk.備考1, bk.備考2,
        l.大中小細, l.AddNo, l.色, l.Sort2, 0 AS Sort1, 0 AS Sort3, 0 AS Sort4, 0 AS Sort5, 0 AS Sort6,
        (SELECT ID FROM #Term WHERE [No] = 1 AND ID <= @EndCalcID) AS id1,
        (SELECT ID FROM #Term WHERE [No] = 2 AND ID <= @EndCalcID) AS id2,
        (SELECT ID FROM #Term WHERE [No] = 3 AND ID <= @EndCalcID) AS id3,
        (SELECT ID FROM #Term WHERE [No] = 4 AND ID <= @EndCalcID) AS id4,
        (SELECT ID FROM #Term WHERE [No] = 5 AND ID <= @EndCalcID) AS id5,
        (SELECT ID FROM #Term WHERE [No] = 6 AND ID <= @EndCalcID) AS id6,
        (SELECT ID FROM #Term WHERE [No] = 7 AND ID <= @EndCalcID) AS id7,
        (SELECT ID FROM #Term WHERE [No] = 8 AND ID <= @EndCalcID) AS id8,
        (SELECT ID FROM #Term WHERE [No] = 9 AND ID <= @EndCalcID) AS id9,
        (SELECT ID FROM #Term WHERE [No] = 10 AND ID <= @EndCalcID) AS id10,
        (SELECT ID FROM #Term WHERE [No] = 11 AND ID <= @EndCalcID) AS id11,
        (SELECT ID FROM #Term WHERE [No] = 12 AND ID <= @EndCalcID) AS id12,
        (SELECT ID FROM #Term WHERE [No] = 13 AND ID <= @EndCalcID) AS id13,
        (SELECT ID FROM #Term WHERE [No] = 14 AND ID <= @EndCalcID) AS id14,
        (SELECT ID FROM #Term WHERE [No] = 15 AND ID <= @EndCalcID) AS id15
    FROM (
        SELECT CAST(p.Group1 AS nvarchar(3)) AS Group1, p.Sort, CAST(N'' AS nvarchar(30)) AS Sort2, p.改頁, p.金額置換,
            p.金額置換 AS ItemID, m.科目ID, m.科目性質ID, p.罫線, p.科目名1 AS 科目名,
            p.科目名1, p.科目名2, p.科目名3, p.科目名4, p.科目名5, p.科目名6, p.科目名7, 9 AS 大中小細, p.AddNo, p.色
        FROM P印刷 p
        LEFT OUTER JOIN M科目 m ON p.金額置換 = m.ItemID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.月次除外 = 0 AND p.科目置換 IS NULL
        UNION ALL
        SELECT CAST(p.Group1 AS nvarchar(3)), p.Sort, CAST(m.科目ID AS nvarchar(30)), p.改頁, NULL,
            m.ItemID, m.科目ID, m.科目性質ID, p.罫線, SPACE((m.大中小細 - 1) * 2) + m.名称,
            CASE WHEN m.大中小細 = 1 THEN m.名称 END, CASE WHEN m.大中小細 = 2 THEN m.名称 END,
            CASE WHEN m.大中小細 = 3 THEN m.名称 END, CASE WHEN m.大中小細 = 4 THEN m.名称 END, NULL, NULL, NULL, m.大中小細, p.AddNo, p.色
        FROM P印刷 p
        INNER JOIN M科目 r ON p.科目置換 = r.ItemID
        INNER JOIN M科目 m ON m.[Year] = @Year AND LEFT(m.科目ID, LEN(r.科目ID)) = r.科目ID
        WHERE p.[Year] = @Year AND p.帳票 = @ReportType AND p.非印刷 = 0 AND p.月次除外 = 0
            AND m.大中小細 >= p.大中小細
            AND (m.システム = 1 OR m.大中小細 <= @KamokuSize)
            AND m.NonPrn = 0
    ) AS l
    LEFT OUTER JOIN M科目 r ON l.金額置換 = r.ItemID
    LEFT OUTER JOIN (
        SELECT ItemID, SUM(Amount) AS Amount FROM #Amt
        WHERE [No] IN (SELECT [No] FROM #Term WHERE ID BETWEEN @ActStartID AND @EndCalcID)
        GROUP BY ItemID
    ) AS act ON act.ItemID = l.ItemID
    LEFT OUTER JOIN (
        SELECT ItemID, SUM(Amount) AS Amount FROM #Amt
        WHERE [No] IN (SELECT [No] FROM #Term WHERE ID BETWEEN @FirstID AND @EndCalcID)
        GROUP BY ItemID
    ) AS ytd ON ytd.ItemID = l.ItemID
    LEFT OUTER JOIN (
        SELECT ItemID, SUM(予算) AS Amount
        FROM QBudgetKamoku
        WHERE BudGetID = @BudgetID AND ISNULL(KSFlg, @KS) = @KS AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
        GROUP BY ItemID
    ) AS bud ON bud.ItemID = l.ItemID
    LEFT OUTER JOIN BSettlementBiko bk ON bk.ItemID = l.ItemID AND bk.事業区分ID = @SegID
    -- 月次の金額のある科目のみ (@PrintKamoku 1): 展開した科目は予算か年度の金額のあるものだけ
    WHERE @IsCF = 1 OR @PrintKamoku <> 1 OR l.大中小細 = 9 OR ISNULL(bud.Amount, 0) <> 0 OR EXISTS (SELECT * FROM #Amt a WHERE a.ItemID = l.ItemID AND a.Amount <> 0)
    ORDER BY l.Group1, l.Sort, l.Sort2
GO

-- 消費税区分別集計表: 科目ごとの決算額と消費税区分ごとの金額
CREATE PROCEDURE [dbo].[usp_TaxSummaryReport]
(
    @StartCalcID int,
    @EndCalcID int
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    CREATE TABLE #Tax ([ItemID] int NULL, [消費税ID] int NULL, [Amount] money NULL)
    INSERT INTO #Tax ([ItemID], [消費税ID], [Amount])
    SELECT b.DrItemID, ISNULL(b.借消費税ID, 0), b.借金額 * m.正残区分
    FROM J仕訳BodyK b
    INNER JOIN J仕訳Head h ON b.id = h.id
    INNER JOIN M科目 m ON b.DrItemID = m.ItemID
    WHERE h.集計ID BETWEEN @StartCalcID AND @EndCalcID AND h.UsedSW = 1 AND h.仮登録 = 0
    UNION ALL
    SELECT b.CrItemID, ISNULL(b.貸消費税ID, 0), -b.貸金額 * m.正残区分
    FROM J仕訳BodyK b
    INNER JOIN J仕訳Head h ON b.id = h.id
    INNER JOIN M科目 m ON b.CrItemID = m.ItemID
    WHERE h.集計ID BETWEEN @StartCalcID AND @EndCalcID AND h.UsedSW = 1 AND h.仮登録 = 0
    SELECT m.ItemID, m.大中小細, m.資負正収支, m.科目表示用, SUM(t.Amount) AS 決算額,
        SUM(CASE WHEN t.消費税ID = 0 THEN t.Amount ELSE 0 END) AS Tax0,
        SUM(CASE WHEN t.消費税ID = 5 THEN t.Amount ELSE 0 END) AS Tax5,
        SUM(CASE WHEN t.消費税ID = 6 THEN t.Amount ELSE 0 END) AS Tax6,
        SUM(CASE WHEN t.消費税ID = 10 THEN t.Amount ELSE 0 END) AS Tax10,
        SUM(CASE WHEN t.消費税ID = 11 THEN t.Amount ELSE 0 END) AS Tax11,
        SUM(CASE WHEN t.消費税ID = 12 THEN t.Amount ELSE 0 END) AS Tax12,
        SUM(CASE WHEN t.消費税ID = 13 THEN t.Amount ELSE 0 END) AS Tax13,
        SUM(CASE WHEN t.消費税ID = 14 THEN t.Amount ELSE 0 END) AS Tax14,
        SUM(CASE WHEN t.消費税ID = 15 THEN t.Amount ELSE 0 END) AS Tax15,
        SUM(CASE WHEN t.消費税ID = 16 THEN t.Amount ELSE 0 END) AS Tax16,
        SUM(CASE WHEN t.消費税ID = 17 THEN t.Amount ELSE 0 END) AS Tax17,
        SUM(CASE WHEN t.消費税ID = 18 THEN t.Amount ELSE 0 END) AS Tax18,
        SUM(CASE WHEN t.消費税ID = 19 THEN t.Amount ELSE 0 END) AS Tax19,
        SUM(CASE WHEN t.消費税ID = 20 THEN t.Amount ELSE 0 END) AS Tax20,
        SUM(CASE WHEN t.消費税ID = 21 THEN t.Amount ELSE 0 END) AS Tax21,
        SUM(CASE WHEN t.消費税ID = 22 THEN t.Amount ELSE 0 END) AS Tax22,
        SUM(CASE WHEN t.消費税ID = 23 THEN t.Amount ELSE 0 END) AS Tax23,
        SUM(CASE WHEN t.消費税ID = 24 THEN t.Amount ELSE 0 END) AS Tax24,
        SUM(CASE WHEN t.消費税ID = 25 THEN t.Amount ELSE 0 END) AS Tax25,
        SUM(CASE WHEN t.消費税ID = 31 THEN t.Amount ELSE 0 END) AS Tax31,
        SUM(CASE WHEN t.消費税ID = 32 THEN t.Amount ELSE 0 END) AS Tax32,
        SUM(CASE WHEN t.消費税ID = 33 THEN t.Amount ELSE 0 END) AS Tax33,
        SUM(CASE WHEN t.消費税ID = 34 THEN t.Amount ELSE 0 END) AS Tax34,
        SUM(CASE WHEN t.消費税ID = 35 THEN t.Amount ELSE 0 END) AS Tax35,
        SUM(CASE WHEN t.消費税ID = 36 THEN t.Amount ELSE 0 END) AS Tax36,
        SUM(CASE WHEN t.消費税ID = 41 THEN t.Amount ELSE 0 END) AS Tax41,
        SUM(CASE WHEN t.消費税ID = 42 THEN t.Amount ELSE 0 END) AS Tax42,
        SUM(CASE WHEN t.消費税ID = 43 THEN t.Amount ELSE 0 END) AS Tax43,
        SUM(CASE WHEN t.消費税ID = 44 THEN t.Amount ELSE 0 END) AS Tax44,
        SUM(CASE WHEN t.消費税ID = 45 THEN t.Amount ELSE 0 END) AS Tax45,
        SUM(CASE WHEN t.消費税ID = 46 THEN t.Amount ELSE 0 END) AS Tax46,
        SUM(CASE WHEN t.消費税ID = 50 THEN t.Amount ELSE 0 END) AS Tax50,
        SUM(CASE WHEN t.消費税ID = 51 THEN t.Amount ELSE 0 END) AS Tax51,
        SUM(CASE WHEN t.消費税ID = 52 THEN t.Amount ELSE 0 END) AS Tax52,
        SUM(CASE WHEN t.消費税ID = 53 THEN t.Amount ELSE 0 END) AS Tax53,
        SUM(CASE WHEN t.消費税ID = 54 THEN t.Amount ELSE 0 END) AS Tax54,
        SUM(CASE WHEN t.消費税ID = 55 THEN t.Amount ELSE 0 END) AS Tax55,
        SUM(CASE WHEN t.消費税ID = 56 THEN t.Amount ELSE 0 END) AS Tax56,
        SUM(CASE WHEN t.消費税ID = 57 THEN t.Amount ELSE 0 END) AS Tax57,
        SUM(CASE WHEN t.消費税ID = 58 THEN t.Amount ELSE 0 END) AS Tax58,
        SUM(CASE WHEN t.消費税ID = 61 THEN t.Amount ELSE 0 END) AS Tax61,
        SUM(CASE WHEN t.消費税ID = 62 THEN t.Amount ELSE 0 END) AS Tax62,
        SUM(CASE WHEN t.消費税ID = 63 THEN t.Amount ELSE 0 END) AS Tax63,
        SUM(CASE WHEN t.消費税ID = 64 THEN t.Amount ELSE 0 END) AS Tax64,
        SUM(CASE WHEN t.消費税ID = 65 THEN t.Amount ELSE 0 END) AS Tax65,
        SUM(CASE WHEN t.消費税ID = 66 THEN t.Amount ELSE 0 END) AS Tax66,
        SUM(CASE WHEN t.消費税ID = 71 THEN t.Amount ELSE 0 END) AS Tax71,
        SUM(CASE WHEN t.消費税ID = 72 THEN t.Amount ELSE 0 END) AS Tax72,
        SUM(CASE WHEN t.消費税ID = 73 THEN t.Amount ELSE 0 END) AS Tax73,
        SUM(CASE WHEN t.消費税ID = 74 THEN t.Amount ELSE 0 END) AS Tax74,
        SUM(CASE WHEN t.消費税ID = 75 THEN t.Amount ELSE 0 END) AS Tax75,
        SUM(CASE WHEN t.消費税ID = 76 THEN t.Amount ELSE 0 END) AS Tax76,
        SUM(CASE WHEN t.消費税ID = 80 THEN t.Amount ELSE 0 END) AS Tax80,
        SUM(CASE WHEN t.消費税ID = 90 THEN t.Amount ELSE 0 END) AS Tax90,
        SUM(CASE WHEN t.消費税ID = 91 THEN t.Amount ELSE 0 END) AS Tax91,
        SUM(CASE WHEN t.消費税ID = 92 THEN t.Amount ELSE 0 END) AS Tax92,
        SUM(CASE WHEN t.消費税ID = 93 THEN t.Amount ELSE 0 END) AS Tax93,
        SUM(CASE WHEN t.消費税ID = 94 THEN t.Amount ELSE 0 END) AS Tax94,
        SUM(CASE WHEN t.消費税ID = 95 THEN t.Amount ELSE 0 END) AS Tax95,
        SUM(CASE WHEN t.消費税ID = 96 THEN t.Amount ELSE 0 END) AS Tax96,
        SUM(CASE WHEN t.消費税ID = 97 THEN t.Amount ELSE 0 END) AS Tax97,
        SUM(CASE WHEN t.消費税ID = 105 THEN t.Amount ELSE 0 END) AS Tax105,
        SUM(CASE WHEN t.消費税ID = 106 THEN t.Amount ELSE 0 END) AS Tax106,
        SUM(CASE WHEN t.消費税ID = 122 THEN t.Amount ELSE 0 END) AS Tax122,
        SUM(CASE WHEN t.消費税ID = 123 THEN t.Amount ELSE 0 END) AS Tax123,
        SUM(CASE WHEN t.消費税ID = 124 THEN t.Amount ELSE 0 END) AS Tax124,
        SUM(CASE WHEN t.消費税ID = 161 THEN t.Amount ELSE 0 END) AS Tax161,
        SUM(CASE WHEN t.消費税ID = 162 THEN t.Amount ELSE 0 END) AS Tax162,
        SUM(CASE WHEN t.消費税ID = 163 THEN t.Amount ELSE 0 END) AS Tax163,
        SUM(CASE WHEN t.消費税ID = 164 THEN t.Amount ELSE 0 END) AS Tax164,
        SUM(CASE WHEN t.消費税ID = 165 THEN t.Amount ELSE 0 END) AS Tax165,
        SUM(CASE WHEN t.消費税ID = 166 THEN t.Amount ELSE 0 END) AS Tax166,
        SUM(CASE WHEN t.消費税ID = 171 THEN t.Amount ELSE 0 END) AS Tax171,
        SUM(CASE WHEN t.消費税ID = 172 THEN t.Amount ELSE 0 END) AS Tax172,
        SUM(CASE WHEN t.消費税ID = 173 THEN t.Amount ELSE 0 END) AS Tax173,
        SUM(CASE WHEN t.消費税ID = 174 THEN t.Amount ELSE 0 END) AS Tax174,
        SUM(CASE WHEN t.消費税ID = 175 THEN t.Amount ELSE 0 END) AS Tax175,
        SUM(CASE WHEN t.消費税ID = 176 THEN t.Amount ELSE 0 END) AS Tax176,
        SUM(CASE WHEN t.消費税ID = 190 THEN t.Amount ELSE 0 END) AS Tax190,
        SUM(CASE WHEN t.消費税ID = 191 THEN t.Amount ELSE 0 END) AS Tax191,
        SUM(CASE WHEN t.消費税ID = 192 THEN t.Amount ELSE 0 END) AS Tax192,
        SUM(CASE WHEN t.消費税ID = 193 THEN t.Amount ELSE 0 END) AS Tax193,
        SUM(CASE WHEN t.消費税ID = 194 THEN t.Amount ELSE 0 END) AS Tax194,
        SUM(CASE WHEN t.消費税ID = 195 THEN t.Amount ELSE 0 END) AS Tax195,
        SUM(CASE WHEN t.消費税ID = 196 THEN t.Amount ELSE 0 END) AS Tax196,
        SUM(CASE WHEN t.消費税ID = 197 THEN t.Amount ELSE 0 END) AS Tax197,
        SUM(CASE WHEN t.消費税ID = 205 THEN t.Amount ELSE 0 END) AS Tax205,
        SUM(CASE WHEN t.消費税ID = 206 THEN t.Amount ELSE 0 END) AS Tax206,
        SUM(CASE WHEN t.消費税ID = 222 THEN t.Amount ELSE 0 END) AS Tax222,
        SUM(CASE WHEN t.消費税ID = 223 THEN t.Amount ELSE 0 END) AS Tax223,
        SUM(CASE WHEN t.消費税ID = 224 THEN t.Amount ELSE 0 END) AS Tax224,
        SUM(CASE WHEN t.消費税ID = 261 THEN t.Amount ELSE 0 END) AS Tax261,
        SUM(CASE WHEN t.消費税ID = 262 THEN t.Amount ELSE 0 END) AS Tax262,
        SUM(CASE WHEN t.消費税ID = 263 THEN t.Amount ELSE 0 END) AS Tax263,
        SUM(CASE WHEN t.消費税ID = 264 THEN t.Amount ELSE 0 END) AS Tax264,
        SUM(CASE WHEN t.消費税ID = 265 THEN t.Amount ELSE 0 END) AS Tax265,
        SUM(CASE WHEN t.消費税ID = 266 THEN t.Amount ELSE 0 END) AS Tax266,
        SUM(CASE WHEN t.消費税ID = 271 THEN t.Amount ELSE 0 END) AS Tax271,
        SUM(CASE WHEN t.消費税ID = 272 THEN t.Amount ELSE 0 END) AS Tax272,
        SUM(CASE WHEN t.消費税ID = 273 THEN t.Amount ELSE 0 END) AS Tax273,
        SUM(CASE WHEN t.消費税ID = 274 THEN t.Amount ELSE 0 END) AS Tax274,
        SUM(CASE WHEN t.消費税ID = 275 THEN t.Amount ELSE 0 END) AS Tax275,
        SUM(CASE WHEN t.消費税ID = 276 THEN t.Amount ELSE 0 END) AS Tax276,
        SUM(CASE WHEN t.消費税ID = 290 THEN t.Amount ELSE 0 END) AS Tax290,
        SUM(CASE WHEN t.消費税ID = 291 THEN t.Amount ELSE 0 END) AS Tax291,
        SUM(CASE WHEN t.消費税ID = 292 THEN t.Amount ELSE 0 END) AS Tax292,
        SUM(CASE WHEN t.消費税ID = 293 THEN t.Amount ELSE 0 END) AS Tax293,
        SUM(CASE WHEN t.消費税ID = 294 THEN t.Amount ELSE 0 END) AS Tax294,
        SUM(CASE WHEN t.消費税ID = 295 THEN t.Amount ELSE 0 END) AS Tax295,
        SUM(CASE WHEN t.消費税ID = 296 THEN t.Amount ELSE 0 END) AS Tax296,
        SUM(CASE WHEN t.消費税ID = 297 THEN t.Amount ELSE 0 END) AS Tax297,
        SUM(CASE WHEN t.消費税ID = 999 THEN t.Amount ELSE 0 END) AS Tax999
    FROM M科目 m
    INNER JOIN #Tax t ON t.ItemID = m.ItemID
    WHERE m.[Year] = @Year
    GROUP BY m.ItemID, m.大中小細, m.資負正収支, m.科目表示用, m.Sort, m.科目ID
    ORDER BY m.Sort, m.科目ID
GO
-- 仕訳修正履歴: 条件に合う履歴 (J仕訳HistoryManager) の一覧
CREATE PROCEDURE [dbo].[J仕訳HistoryManagerSELECTByPrintConditionInfo]
(
    @SubSegID int,
    @StartDate date,
    @EndDate date,
    @KessanS smallint,
    @KessanE smallint,
    @AddUpTermID int,
    @SlipIDS int,
    @SlipIDE int,
    @ins_LoginUserID smallint,
    @ins_date1 datetime,
    @ins_date2 datetime
) AS
    SET NOCOUNT ON
    SELECT hm.HistoryID, hm.id, hm.EditNo, hm.EditState, hm.事業区分ID, hm.事業区分名, hm.伝票番号, hm.伝票日付,
        hm.ClientName, hm.GlobalIPAddress, DATEADD(hour, 9, hm.ins_date) AS ins_date, hm.ins_LoginUserID, u.UserName, hm.仮登録, hm.集計ID, hm.SearchNo,
        hm.Upd_method, hm.Note,
        CAST(MONTH(hm.伝票日付) AS nvarchar) + '/' + CAST(DAY(hm.伝票日付) AS nvarchar) AS YMDDSP, u.UserName AS ins_UserName,
        CASE hm.EditState WHEN 2 THEN N'変更' WHEN 3 THEN N'削除' END AS EditStateName,
        CASE WHEN k.TermType = 5 THEN 1 ELSE 0 END AS Settlement, CASE WHEN hm.仮登録 = 1 THEN N'仮' ELSE N'' END AS KariRegName
    FROM J仕訳HistoryManager hm
    LEFT OUTER JOIN LoginUser u ON hm.ins_LoginUserID = u.UserID
    LEFT OUTER JOIN M集計期間 k ON k.ID = hm.集計ID
    WHERE (ISNULL(@SubSegID, 0) <= 0 OR hm.事業区分ID = @SubSegID)
        AND (ISNULL(@SlipIDS, 0) <= 0 OR @SlipIDS <= hm.伝票番号)
        AND (ISNULL(@SlipIDE, 0) <= 0 OR hm.伝票番号 <= @SlipIDE)
        AND ((@KessanS = 1 AND @KessanE = 1 AND hm.集計ID = @AddUpTermID)
            OR ((@KessanS = 1 OR @KessanE = 1) AND NOT (@KessanS = 1 AND @KessanE = 1)
                AND (hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31') OR hm.集計ID = @AddUpTermID))
            OR (ISNULL(@KessanS, 0) = 0 AND ISNULL(@KessanE, 0) = 0
                AND hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31') AND hm.集計ID < @AddUpTermID)
            OR (@KessanS < 0 AND @KessanE < 0
                AND hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31')))
        AND (ISNULL(@ins_LoginUserID, 0) <= 0 OR hm.ins_LoginUserID = @ins_LoginUserID)
        AND (@ins_date1 IS NULL OR @ins_date1 <= DATEADD(hour, 9, hm.ins_date))
        AND hm.EditState IN (2, 3)
        AND (@ins_date2 IS NULL OR DATEADD(hour, 9, hm.ins_date) < DATEADD(day, 1, @ins_date2))
    ORDER BY hm.事業区分ID, hm.伝票日付, hm.伝票番号, hm.HistoryID
GO

-- 仕訳修正履歴: 条件に合う履歴の伝票ヘッダ (1 履歴 1 行、修正前を Before_、修正後を After_ の列に)
CREATE PROCEDURE [dbo].[J仕訳HeadHistorySELECTByPrintConditionInfo]
(
    @SubSegID int,
    @StartDate date,
    @EndDate date,
    @KessanS smallint,
    @KessanE smallint,
    @AddUpTermID int,
    @SlipIDS int,
    @SlipIDE int,
    @ins_LoginUserID smallint,
    @ins_date1 datetime,
    @ins_date2 datetime
) AS
    SET NOCOUNT ON
    SELECT ISNULL(a.HistoryID, b.HistoryID) AS HistoryID, ISNULL(a.id, b.id) AS id,
        b.事業区分CD AS Before_事業区分CD, a.事業区分CD AS After_事業区分CD, b.事業区分名 AS Before_事業区分名, a.事業区分名 AS After_事業区分名,
        b.SearchNo AS Before_検索番号, a.SearchNo AS After_検索番号, b.伝票番号 AS Before_伝票番号, a.伝票番号 AS After_伝票番号,
        b.証憑番号 AS Before_証憑番号, a.証憑番号 AS After_証憑番号, b.仮登録 AS Before_仮登録, a.仮登録 AS After_仮登録,
        CASE WHEN b.仮登録 = 1 THEN N'仮' ELSE N'' END AS Before_仮登録Name, CASE WHEN a.仮登録 = 1 THEN N'仮' ELSE N'' END AS After_仮登録Name,
        b.資金収支手入力 AS Before_資金収支手入力, a.資金収支手入力 AS After_資金収支手入力,
        CAST(MONTH(b.伝票日付) AS nvarchar) + '/' + CAST(DAY(b.伝票日付) AS nvarchar) AS Before_YMDDSP,
        CAST(MONTH(a.伝票日付) AS nvarchar) + '/' + CAST(DAY(a.伝票日付) AS nvarchar) AS After_YMDDSP,
        CASE WHEN bk.TermType = 5 THEN 1 ELSE 0 END AS Before_Settlement, CASE WHEN ak.TermType = 5 THEN 1 ELSE 0 END AS After_Settlement,
        b.upd_UserID AS Before_upd_LoginUserID, a.upd_UserID AS After_upd_LoginUserID, bu.UserName AS Before_upd_UserName, au.UserName AS After_upd_UserName,
        DATEADD(hour, 9, b.upd_date) AS Before_upd_date, DATEADD(hour, 9, a.upd_date) AS After_upd_date
    FROM (SELECT * FROM J仕訳HeadHistory WHERE EditBeforeAfter = 1) AS b
    FULL OUTER JOIN (SELECT * FROM J仕訳HeadHistory WHERE EditBeforeAfter = 2) AS a ON a.HistoryID = b.HistoryID
    LEFT OUTER JOIN M集計期間 bk ON bk.ID = b.集計ID
    LEFT OUTER JOIN M集計期間 ak ON ak.ID = a.集計ID
    LEFT OUTER JOIN LoginUser bu ON bu.UserID = b.upd_UserID
    LEFT OUTER JOIN LoginUser au ON au.UserID = a.upd_UserID
    WHERE ISNULL(a.HistoryID, b.HistoryID) IN (SELECT hm.HistoryID FROM J仕訳HistoryManager hm
    WHERE (ISNULL(@SubSegID, 0) <= 0 OR hm.事業区分ID = @SubSegID)
        AND (ISNULL(@SlipIDS, 0) <= 0 OR @SlipIDS <= hm.伝票番号)
        AND (ISNULL(@SlipIDE, 0) <= 0 OR hm.伝票番号 <= @SlipIDE)
        AND ((@KessanS = 1 AND @KessanE = 1 AND hm.集計ID = @AddUpTermID)
            OR ((@KessanS = 1 OR @KessanE = 1) AND NOT (@KessanS = 1 AND @KessanE = 1)
                AND (hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31') OR hm.集計ID = @AddUpTermID))
            OR (ISNULL(@KessanS, 0) = 0 AND ISNULL(@KessanE, 0) = 0
                AND hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31') AND hm.集計ID < @AddUpTermID)
            OR (@KessanS < 0 AND @KessanE < 0
                AND hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31')))
        AND (ISNULL(@ins_LoginUserID, 0) <= 0 OR hm.ins_LoginUserID = @ins_LoginUserID)
        AND (@ins_date1 IS NULL OR @ins_date1 <= DATEADD(hour, 9, hm.ins_date))
        AND hm.EditState IN (2, 3)
        AND (@ins_date2 IS NULL OR DATEADD(hour, 9, hm.ins_date) < DATEADD(day, 1, @ins_date2)))
    ORDER BY ISNULL(a.HistoryID, b.HistoryID)
GO

-- 仕訳修正履歴: 条件に合う履歴の明細 (@Kaikeikbn 3 振替、9 収支)
CREATE PROCEDURE [dbo].[J仕訳BodyHistorySELECTByPrintConditionInfo]
(
    @Kaikeikbn int,
    @SubSegID int,
    @StartDate date,
    @EndDate date,
    @KessanS smallint,
    @KessanE smallint,
    @AddUpTermID int,
    @SlipIDS int,
    @SlipIDE int,
    @ins_LoginUserID smallint,
    @ins_date1 datetime,
    @ins_date2 datetime
) AS
    SET NOCOUNT ON
    CREATE TABLE #History ([HistoryID] bigint NULL)
    INSERT INTO #History ([HistoryID])
    SELECT hm.HistoryID
    FROM J仕訳HistoryManager hm
    WHERE (ISNULL(@SubSegID, 0) <= 0 OR hm.事業区分ID = @SubSegID)
        AND (ISNULL(@SlipIDS, 0) <= 0 OR @SlipIDS <= hm.伝票番号)
        AND (ISNULL(@SlipIDE, 0) <= 0 OR hm.伝票番号 <= @SlipIDE)
        AND ((@KessanS = 1 AND @KessanE = 1 AND hm.集計ID = @AddUpTermID)
            OR ((@KessanS = 1 OR @KessanE = 1) AND NOT (@KessanS = 1 AND @KessanE = 1)
                AND (hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31') OR hm.集計ID = @AddUpTermID))
            OR (ISNULL(@KessanS, 0) = 0 AND ISNULL(@KessanE, 0) = 0
                AND hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31') AND hm.集計ID < @AddUpTermID)
            OR (@KessanS < 0 AND @KessanE < 0
                AND hm.伝票日付 BETWEEN ISNULL(@StartDate, '1900-01-01') AND ISNULL(@EndDate, '9999-12-31')))
        AND (ISNULL(@ins_LoginUserID, 0) <= 0 OR hm.ins_LoginUserID = @ins_LoginUserID)
        AND (@ins_date1 IS NULL OR @ins_date1 <= DATEADD(hour, 9, hm.ins_date))
        AND hm.EditState IN (2, 3)
        AND (@ins_date2 IS NULL OR DATEADD(hour, 9, hm.ins_date) < DATEADD(day, 1, @ins_date2))
    IF @Kaikeikbn = 9
        SELECT b.HistoryID, b.id, b.EditBeforeAfter, b.Seq, b.DrItemCD, b.CrItemCD, b.DrItemName, b.CrItemName,
            b.DrHojyoCD, b.CrHojyoCD, b.DrHojyoName, b.CrHojyoName,
            CAST(NULL AS int) AS 借消費税ID, CAST(NULL AS int) AS 貸消費税ID, CAST(NULL AS nvarchar(100)) AS 借消費税名, CAST(NULL AS nvarchar(100)) AS 貸消費税名,
            CAST(NULL AS int) AS DrInvoiceSegType, CAST(NULL AS int) AS CrInvoiceSegType,
            CAST(NULL AS nvarchar(100)) AS DrInvoiceSegName, CAST(NULL AS nvarchar(100)) AS CrInvoiceSegName,
            CAST(NULL AS int) AS DrPayeeCD, CAST(NULL AS int) AS CrPayeeCD, CAST(NULL AS nvarchar(50)) AS DrPayeeNMS, CAST(NULL AS nvarchar(50)) AS CrPayeeNMS,
            CAST(NULL AS nvarchar(36)) AS 借取引先名, CAST(NULL AS nvarchar(36)) AS 貸取引先名,
            b.借金額, b.貸金額, b.摘要1, b.摘要2
        FROM J仕訳BodySHistory b
        WHERE b.HistoryID IN (SELECT HistoryID FROM #History)
        ORDER BY b.HistoryID, b.EditBeforeAfter, b.Seq
    ELSE
        SELECT b.HistoryID, b.id, b.EditBeforeAfter, b.Seq, b.DrItemCD, b.CrItemCD, b.DrItemName, b.CrItemName,
            b.DrHojyoCD, b.CrHojyoCD, b.DrHojyoName, b.CrHojyoName,
            b.借消費税ID, b.貸消費税ID, b.借消費税名, b.貸消費税名,
            b.DrInvoiceSegType, b.CrInvoiceSegType, b.DrInvoiceSegName, b.CrInvoiceSegName,
            b.DrPayeeCD, b.CrPayeeCD, b.DrPayeeNMS, b.CrPayeeNMS, b.借取引先名, b.貸取引先名,
            b.借金額, b.貸金額, b.摘要1, b.摘要2
        FROM J仕訳BodyKHistory b
        WHERE b.HistoryID IN (SELECT HistoryID FROM #History)
        ORDER BY b.HistoryID, b.EditBeforeAfter, b.Seq
GO

-- 開始残高入力: 借方残の科目 (資産) を左、貸方残の科目 (負債・正味財産) を右に並べ、KStartBalanceK の残高を添える
CREATE PROCEDURE [dbo].[usp_GetKStartBalance]
(
    @SegID int,
    @Year smallint
) AS
    SET NOCOUNT ON
    SELECT ISNULL(l.No, r.No) AS No,
        l.ItemID AS InnerCodeL, l.科目ID AS KamokuIDL, l.入力ID AS InpIDL, l.科目表示用 AS KamokuNameL, l.Amount AS MnyL,
        l.資金 AS SikinSyuusiL, l.資負正収支 AS SifuSeiSyuusiL,
        r.ItemID AS InnerCodeR, r.科目ID AS KamokuIDR, r.入力ID AS InpIDR, r.科目表示用 AS KamokuNameR, r.Amount AS MnyR,
        r.資金 AS SikinSyuusiR, r.資負正収支 AS SifuSeiSyuusiR
    FROM (
        SELECT ROW_NUMBER() OVER (ORDER BY m.Sort, m.科目ID) AS No, m.ItemID, m.科目ID, m.入力ID, m.科目表示用, m.資金, m.資負正収支,
            ISNULL(k.DrAmount, 0) AS Amount
        FROM M科目 m
        LEFT OUTER JOIN KStartBalanceK k ON k.事業区分ID = @SegID AND k.ItemID = m.ItemID
        WHERE m.[Year] = @Year AND m.科目性質ID = 2 AND m.資負正収支 IN (1, 2, 3) AND m.正残区分 = 1 AND m.DspOff = 0
            AND EXISTS (SELECT * FROM M事業区分別科目 u WHERE u.ItemID = m.ItemID AND u.事業区分ID = @SegID AND u.UsedSW = 1)
    ) AS l
    FULL OUTER JOIN (
        SELECT ROW_NUMBER() OVER (ORDER BY m.Sort, m.科目ID) AS No, m.ItemID, m.科目ID, m.入力ID, m.科目表示用, m.資金, m.資負正収支,
            ISNULL(k.CrAmount, 0) AS Amount
        FROM M科目 m
        LEFT OUTER JOIN KStartBalanceK k ON k.事業区分ID = @SegID AND k.ItemID = m.ItemID
        WHERE m.[Year] = @Year AND m.科目性質ID = 2 AND m.資負正収支 IN (1, 2, 3) AND m.正残区分 <> 1 AND m.DspOff = 0
            AND EXISTS (SELECT * FROM M事業区分別科目 u WHERE u.ItemID = m.ItemID AND u.事業区分ID = @SegID AND u.UsedSW = 1)
    ) AS r ON l.No = r.No
    ORDER BY ISNULL(l.No, r.No)
GO

-- 前年度決算額入力: 借方残の科目 (資産・費用) を左、貸方残の科目 (負債・正味財産・収益) を右に並べ、KBeforeBalanceK の金額を添える
CREATE PROCEDURE [dbo].[usp_GetKBeforeBalance]
(
    @SegID int,
    @Year smallint
) AS
    SET NOCOUNT ON
    SELECT ISNULL(l.No, r.No) AS No,
        l.ItemID AS InnerCodeL, l.科目ID AS KamokuIDL, l.入力ID AS InpIDL, l.科目表示用 AS KamokuNameL, l.Amount AS MnyL,
        l.資金 AS SikinSyuusiL, l.資負正収支 AS SifuSeiSyuusiL,
        r.ItemID AS InnerCodeR, r.科目ID AS KamokuIDR, r.入力ID AS InpIDR, r.科目表示用 AS KamokuNameR, r.Amount AS MnyR,
        r.資金 AS SikinSyuusiR, r.資負正収支 AS SifuSeiSyuusiR
    FROM (
        SELECT ROW_NUMBER() OVER (ORDER BY m.Sort, m.科目ID) AS No, m.ItemID, m.科目ID, m.入力ID, m.科目表示用, m.資金, m.資負正収支,
            ISNULL(k.DrAmount, 0) AS Amount
        FROM M科目 m
        LEFT OUTER JOIN KBeforeBalanceK k ON k.事業区分ID = @SegID AND k.ItemID = m.ItemID
        WHERE m.[Year] = @Year AND m.科目性質ID = 2 AND m.資負正収支 IN (1, 2, 3, 5, 6) AND m.正残区分 = 1 AND m.DspOff = 0
            AND EXISTS (SELECT * FROM M事業区分別科目 u WHERE u.ItemID = m.ItemID AND u.事業区分ID = @SegID AND u.UsedSW = 1)
    ) AS l
    FULL OUTER JOIN (
        SELECT ROW_NUMBER() OVER (ORDER BY m.Sort, m.科目ID) AS No, m.ItemID, m.科目ID, m.入力ID, m.科目表示用, m.資金, m.資負正収支,
            ISNULL(k.CrAmount, 0) AS Amount
        FROM M科目 m
        LEFT OUTER JOIN KBeforeBalanceK k ON k.事業区分ID = @SegID AND k.ItemID = m.ItemID
        WHERE m.[Year] = @Year AND m.科目性質ID = 2 AND m.資負正収支 IN (1, 2, 3, 5, 6) AND m.正残区分 <> 1 AND m.DspOff = 0
            AND EXISTS (SELECT * FROM M事業区分別科目 u WHERE u.ItemID = m.ItemID AND u.事業区分ID = @SegID AND u.UsedSW = 1)
    ) AS r ON l.No = r.No
    ORDER BY ISNULL(l.No, r.No)
GO

-- 月別差引税額一覧表: 月 (集計期間) ごとの仮受消費税 (B1099)・仮払消費税 (A1099)・差引税額の月計と累計
CREATE PROCEDURE [dbo].[usp_TaxDiffList]
(
    @Year smallint,
    @SubSegIDList intValueList READONLY
) AS
    SET NOCOUNT ON
    CREATE TABLE #Tax ([集計ID] int NULL, [仮受] money NULL, [仮払] money NULL)
    INSERT INTO #Tax ([集計ID], [仮受], [仮払])
    SELECT h.集計ID,
        CASE WHEN m.科目ID = N'B1099' THEN -b.借金額 ELSE 0 END,
        CASE WHEN m.科目ID = N'A1099' THEN b.借金額 ELSE 0 END
    FROM J仕訳BodyK b
    INNER JOIN J仕訳Head h ON b.id = h.id
    INNER JOIN M科目 m ON b.DrItemID = m.ItemID
    WHERE m.[Year] = @Year AND m.科目ID IN (N'A1099', N'B1099') AND h.UsedSW = 1 AND ISNULL(h.仮登録, 0) = 0
        AND ISNULL(b.借事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
    UNION ALL
    SELECT h.集計ID,
        CASE WHEN m.科目ID = N'B1099' THEN b.貸金額 ELSE 0 END,
        CASE WHEN m.科目ID = N'A1099' THEN -b.貸金額 ELSE 0 END
    FROM J仕訳BodyK b
    INNER JOIN J仕訳Head h ON b.id = h.id
    INNER JOIN M科目 m ON b.CrItemID = m.ItemID
    WHERE m.[Year] = @Year AND m.科目ID IN (N'A1099', N'B1099') AND h.UsedSW = 1 AND ISNULL(h.仮登録, 0) = 0
        AND ISNULL(b.貸事業区分ID, h.事業区分ID) IN (SELECT val FROM @SubSegIDList)
    SELECT p.ID AS 集計ID, p.TermName AS MonthTitle,
        ISNULL(t.仮受, 0) AS MonthTotal1,
        ISNULL(t.仮払, 0) AS MonthTotal2,
        ISNULL(t.仮受, 0) - ISNULL(t.仮払, 0) AS MonthTotal3,
        SUM(ISNULL(t.仮受, 0)) OVER (ORDER BY p.ID) AS Cumulative1,
        SUM(ISNULL(t.仮払, 0)) OVER (ORDER BY p.ID) AS Cumulative2,
        SUM(ISNULL(t.仮受, 0) - ISNULL(t.仮払, 0)) OVER (ORDER BY p.ID) AS Cumulative3
    FROM M集計期間 p
    LEFT OUTER JOIN (SELECT 集計ID, SUM(仮受) AS 仮受, SUM(仮払) AS 仮払 FROM #Tax GROUP BY 集計ID) AS t ON p.ID = t.集計ID
    WHERE p.[Year] = @Year AND p.TermType IN (0, 5)
    ORDER BY p.ID
GO

-- 財務状況一覧表: 借方残の科目 (資産・費用) を左、貸方残の科目 (負債・正味財産・収益) を右に並べた試算表
-- Sort 1 資産と負債・正味財産、2 費用と収益。Money1～4 左の前月残高・当月借方・当月貸方・当月残額、Money5～8 右の同じ金額
-- MoneySumN は合計に数える行 (補助でない実在科目と正味財産の部の期首残高) の MoneyN
CREATE PROCEDURE [dbo].[usp_TotalBalanceSheetRalvilor]
(
    @SegID int,
    @IsNaibuSousai bit,
    @PrintKamoku tinyint,
    @Hojyo bit,
    @StartCalcID int,
    @EndCalcID int,
    @SubSegIDList intValueList READONLY,
    @IsBudget bit
) AS
    SET NOCOUNT ON
    DECLARE @Year smallint
    SELECT @Year = [Year] FROM M集計期間 WHERE ID = @StartCalcID
    EXEC dbo.usp_Addup '', @Year
    CREATE TABLE #Work (
        [ItemID] int NULL, [補助ID] int NULL, [科目性質ID] int NULL, [Money2] money NULL, [Money3] money NULL, [Money4] money NULL, [Money5] money NULL
    )
    INSERT INTO #Work ([ItemID], [補助ID], [科目性質ID], [Money2], [Money3], [Money4], [Money5])
    EXEC dbo.usp_GetCalcDataTotalBalanceSheet 0, @SegID, @IsNaibuSousai, 1, @Hojyo, @StartCalcID, @EndCalcID, @SubSegIDList
    CREATE TABLE #Line (
        [Sort] int NULL, [Side] int NULL, [No] int NULL, [ItemID] int NULL, [補助ID] int NULL, [科目性質ID] tinyint NULL,
        [InpID] int NULL, [HojyoCD] int NULL, [Level] int NULL, [科目名] nvarchar(100) NULL,
        [前月残高] money NULL, [当月借方] money NULL, [当月貸方] money NULL, [当月残額] money NULL, [IsSum] bit NULL
    )
    INSERT INTO #Line ([Sort], [Side], [No], [ItemID], [補助ID], [科目性質ID], [InpID], [HojyoCD], [Level], [科目名],
        [前月残高], [当月借方], [当月貸方], [当月残額], [IsSum])
    SELECT a.Sort, a.Side, ROW_NUMBER() OVER (PARTITION BY a.Sort, a.Side ORDER BY a.科目Sort, a.科目ID, a.HojyoCD),
        a.ItemID, a.補助ID, a.科目性質ID, a.InpID, NULLIF(a.HojyoCD, 0), a.[Level], a.科目名,
        a.前月残高, a.当月借方, a.当月貸方, a.前月残高 + a.当月発生, a.IsSum
    FROM (
        SELECT CASE WHEN m.資負正収支 IN (1, 2, 3) THEN 1 ELSE 2 END AS Sort,
            CASE WHEN m.正残区分 = 1 THEN 1 ELSE 2 END AS Side,
            m.Sort AS 科目Sort, m.科目ID, ISNULL(h.HojyoCD, 0) AS HojyoCD,
            w.ItemID, w.補助ID, CASE WHEN h.HojyoID IS NULL THEN m.科目性質ID ELSE 2 END AS 科目性質ID, m.入力ID AS InpID,
            CASE WHEN h.HojyoID IS NULL THEN m.大中小細 WHEN m.大中小細 < 5 THEN m.大中小細 + 1 ELSE 5 END AS [Level],
            ISNULL(h.略称, m.科目表示用) AS 科目名,
            CASE WHEN m.正残区分 = 1 THEN w.Money3 - w.Money4 ELSE w.Money4 - w.Money3 END AS 前月残高,
            w.Money2 AS 当月借方, w.Money5 AS 当月貸方,
            CASE WHEN m.正残区分 = 1 THEN w.Money2 - w.Money5 ELSE w.Money5 - w.Money2 END AS 当月発生,
            CASE WHEN w.補助ID = 0 AND (m.科目性質ID IN (2, 3) OR m.資負正収支 = 3) THEN 1 ELSE 0 END AS IsSum
        FROM (
            SELECT ItemID, ISNULL(補助ID, 0) AS 補助ID, SUM(ISNULL(Money2, 0)) AS Money2, SUM(ISNULL(Money3, 0)) AS Money3,
                SUM(ISNULL(Money4, 0)) AS Money4, SUM(ISNULL(Money5, 0)) AS Money5
            FROM #Work
            GROUP BY ItemID, ISNULL(補助ID, 0)
        ) AS w
        INNER JOIN M科目 m ON w.ItemID = m.ItemID
        LEFT OUTER JOIN M補助 h ON w.補助ID = h.HojyoID AND w.ItemID = h.ItemID
        WHERE m.大中小細 > 0
            AND m.資負正収支 IN (1, 2, 3, 5, 6)
            AND (m.資負正収支 <> 3 OR m.大中小細 = 1)
            AND (@PrintKamoku <> 1 OR w.Money2 <> 0 OR w.Money3 <> 0 OR w.Money4 <> 0 OR w.Money5 <> 0)
    ) AS a
    SELECT CAST(ISNULL(d.Sort, c.Sort) AS nvarchar(3)) AS Group1, ISNULL(d.Sort, c.Sort) AS Sort, ISNULL(d.No, c.No) AS No,
        d.ItemID AS DrItemID, d.補助ID AS Dr補助ID, d.科目性質ID AS Dr科目性質ID, d.InpID AS DrInpID, d.HojyoCD AS DrHojyoCD,
        CASE WHEN d.[Level] = 1 THEN d.科目名 END AS Dr科目名2, CASE WHEN d.[Level] = 2 THEN d.科目名 END AS Dr科目名3,
        CASE WHEN d.[Level] = 3 THEN d.科目名 END AS Dr科目名4, CASE WHEN d.[Level] = 4 THEN d.科目名 END AS Dr科目名5,
        CASE WHEN d.[Level] >= 5 THEN d.科目名 END AS Dr科目名6,
        c.ItemID AS CrItemID, c.補助ID AS Cr補助ID, c.科目性質ID AS Cr科目性質ID, c.InpID AS CrInpID, c.HojyoCD AS CrHojyoCD,
        CASE WHEN c.[Level] = 1 THEN c.科目名 END AS Cr科目名2, CASE WHEN c.[Level] = 2 THEN c.科目名 END AS Cr科目名3,
        CASE WHEN c.[Level] = 3 THEN c.科目名 END AS Cr科目名4, CASE WHEN c.[Level] = 4 THEN c.科目名 END AS Cr科目名5,
        CASE WHEN c.[Level] >= 5 THEN c.科目名 END AS Cr科目名6,
        d.前月残高 AS Money1, d.当月借方 AS Money2, d.当月貸方 AS Money3, d.当月残額 AS Money4,
        c.前月残高 AS Money5, c.当月借方 AS Money6, c.当月貸方 AS Money7, c.当月残額 AS Money8,
        CASE WHEN d.IsSum = 1 THEN d.前月残高 END AS MoneySum1, CASE WHEN d.IsSum = 1 THEN d.当月借方 END AS MoneySum2,
        CASE WHEN d.IsSum = 1 THEN d.当月貸方 END AS MoneySum3, CASE WHEN d.IsSum = 1 THEN d.当月残額 END AS MoneySum4,
        CASE WHEN c.IsSum = 1 THEN c.前月残高 END AS MoneySum5, CASE WHEN c.IsSum = 1 THEN c.当月借方 END AS MoneySum6,
        CASE WHEN c.IsSum = 1 THEN c.当月貸方 END AS MoneySum7, CASE WHEN c.IsSum = 1 THEN c.当月残額 END AS MoneySum8
    FROM (SELECT * FROM #Line WHERE Side = 1) AS d
    FULL OUTER JOIN (SELECT * FROM #Line WHERE Side = 2) AS c ON d.Sort = c.Sort AND d.No = c.No
    ORDER BY ISNULL(d.Sort, c.Sort), ISNULL(d.No, c.No)
GO

-- 仕訳の登録: 履歴の起点 (EditNo 0, EditState 1) と登録後のヘッダを記録
CREATE TRIGGER [dbo].[tr_J仕訳HeadInsert] ON [dbo].[J仕訳Head]
    AFTER INSERT
AS
    declare @ClientName as nvarchar(max) = ''
    SELECT @ClientName = HOST_NAME()
    declare @GlobalIPAddress as nvarchar(max) = ''
    SELECT @GlobalIPAddress = client_net_address
    FROM sys.dm_exec_connections
    WHERE session_id = @@SPID

    INSERT INTO J仕訳HistoryManager(id, 事業区分ID, 事業区分名, 伝票番号, 伝票日付, EditNo, EditState, ClientName, GlobalIPAddress,
        ins_date, ins_LoginUserID, 仮登録, 集計ID, SearchNo, Upd_method)
    SELECT inserted.id, inserted.事業区分ID, M事業区分.名称, inserted.伝票番号, inserted.伝票日付, 0, 1, @ClientName, @GlobalIPAddress,
        SYSUTCDATETIME(), inserted.ins_UserID, inserted.仮登録, inserted.集計ID, inserted.SearchNo, 'tr_J仕訳HeadInsert'
    FROM inserted
    INNER JOIN M事業区分 ON inserted.事業区分ID = M事業区分.ID
    WHERE inserted.UsedSW = 1

    INSERT INTO J仕訳HeadHistory(
        HistoryID, EditBeforeAfter, id, 事業区分CD, 事業区分名, 事業区分ID, 伝票種類, 伝票番号,
        証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID,
        貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS,
        貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S,
        貸方用相手補助S, 按分, ImportID, Allocation_id, ReverseSlip, SearchNo, UsedSW, ins_UserID,
        upd_UserID, ins_date, upd_date)
    SELECT
        m.HistoryID, 2, i.id, M事業区分.DspID, M事業区分.名称, i.事業区分ID, i.伝票種類, i.伝票番号,
        i.証憑番号, i.伝票日付, i.集計ID, i.明細行数K, i.明細行数S, i.仮登録, i.付箋, i.借方用相手事業区分ID,
        i.貸方用相手事業区分ID, i.借方用相手科目, i.貸方用相手科目, i.借方用相手補助, i.貸方用相手補助, i.修正中, i.資金収支手入力, i.借方用相手事業区分IDS,
        i.貸方用相手事業区分IDS, i.借方用相手科目S, i.貸方用相手科目S, i.伺書連動FLG, i.確定, i.摘要1, i.摘要2, i.借方用相手補助S,
        i.貸方用相手補助S, i.按分, i.ImportID, i.Allocation_id, i.ReverseSlip, i.SearchNo, i.UsedSW, i.ins_UserID,
        i.upd_UserID, i.ins_date, i.upd_date
    FROM inserted AS i
    INNER JOIN J仕訳HistoryManager AS m ON i.id = m.id AND m.EditState = 1 AND m.Upd_method = 'tr_J仕訳HeadInsert'
    INNER JOIN M事業区分 ON i.事業区分ID = M事業区分.ID
GO

-- 仕訳明細の登録・変更: その仕訳の最新の履歴に変更後 (EditBeforeAfter 2) の明細を記録し直す
CREATE TRIGGER [dbo].[tr_J仕訳BodyK] ON [dbo].[J仕訳BodyK]
    AFTER INSERT, UPDATE
AS
    declare @tax int
    declare @tax_AllOrSingle int
    select @tax = 消費税, @tax_AllOrSingle = 一括個別 from M法人設定

    CREATE TABLE #JournalHistoryCurrent (HistoryID bigint, id bigint)
    INSERT INTO #JournalHistoryCurrent (HistoryID, id)
    SELECT MAX(J仕訳HistoryManager.HistoryID), J仕訳HistoryManager.id
    FROM J仕訳HistoryManager
    WHERE J仕訳HistoryManager.id IN (SELECT id FROM inserted)
    GROUP BY J仕訳HistoryManager.id

    DELETE FROM J仕訳BodyKHistory
    WHERE EditBeforeAfter = 2 AND HistoryID IN (SELECT HistoryID FROM #JournalHistoryCurrent)

    INSERT INTO J仕訳BodyKHistory(HistoryID, EditBeforeAfter, row_no, id, Seq,
        DrItemID, DrItemCD, DrItemName, DrItemNameShort, DrItemNameDsp, DrHojyoID, DrHojyoCD, DrHojyoName, DrHojyoNameShort, 借金額,
        CrItemID, CrItemCD, CrItemName, CrItemNameShort, CrItemNameDsp, CrHojyoID, CrHojyoCD, CrHojyoName, CrHojyoNameShort, 貸金額,
        摘要1, 摘要2, 借取引先ID, 貸取引先ID, 借消費税ID, 借消費税名, 借消費税略称, 貸消費税ID, 貸消費税名, 貸消費税略称, 借取引先名, 貸取引先名,
        DrInvoiceSegType, DrInvoiceSegName, DrInvoiceSegNameShort, CrInvoiceSegType, CrInvoiceSegName, CrInvoiceSegNameShort,
        DrPayeeCD, CrPayeeCD, DrPayeeNM, CrPayeeNM, DrPayeeNMS, CrPayeeNMS)
    SELECT c.HistoryID, 2, ROW_NUMBER() OVER(PARTITION BY c.HistoryID ORDER BY b.Seq ASC), b.id, b.Seq,
        b.DrItemID, DrItem.入力ID, DrItem.名称, DrItem.略称, DrItem.科目表示用, b.DrHojyoID, DrHojyo.HojyoCD, DrHojyo.名称, DrHojyo.略称, b.借金額,
        b.CrItemID, CrItem.入力ID, CrItem.名称, CrItem.略称, CrItem.科目表示用, b.CrHojyoID, CrHojyo.HojyoCD, CrHojyo.名称, CrHojyo.略称, b.貸金額,
        b.摘要1, b.摘要2, b.借取引先ID, b.貸取引先ID,
        b.借消費税ID, CASE WHEN 0 < ISNULL(b.借消費税ID, 0) THEN CASE WHEN @tax = 1 AND @tax_AllOrSingle = 1 THEN DrTax.一括名称 WHEN @tax = 1 AND @tax_AllOrSingle = 2 THEN DrTax.個別名称 WHEN @tax = 2 THEN DrTax.簡易名称 ELSE '' END ELSE '' END,
        CASE WHEN 0 < ISNULL(b.借消費税ID, 0) THEN CASE WHEN @tax = 1 AND @tax_AllOrSingle = 1 THEN DrTax.一括略称 WHEN @tax = 1 AND @tax_AllOrSingle = 2 THEN DrTax.個別略称 WHEN @tax = 2 THEN DrTax.簡易略称 ELSE '' END ELSE '' END,
        b.貸消費税ID, CASE WHEN 0 < ISNULL(b.貸消費税ID, 0) THEN CASE WHEN @tax = 1 AND @tax_AllOrSingle = 1 THEN CrTax.一括名称 WHEN @tax = 1 AND @tax_AllOrSingle = 2 THEN CrTax.個別名称 WHEN @tax = 2 THEN CrTax.簡易名称 ELSE '' END ELSE '' END,
        CASE WHEN 0 < ISNULL(b.貸消費税ID, 0) THEN CASE WHEN @tax = 1 AND @tax_AllOrSingle = 1 THEN CrTax.一括略称 WHEN @tax = 1 AND @tax_AllOrSingle = 2 THEN CrTax.個別略称 WHEN @tax = 2 THEN CrTax.簡易略称 ELSE '' END ELSE '' END,
        b.借取引先名, b.貸取引先名,
        b.DrInvoiceSegType, DrInvoice.InvoiceSegName, DrInvoice.InvoiceSegNameShort, b.CrInvoiceSegType, CrInvoice.InvoiceSegName, CrInvoice.InvoiceSegNameShort,
        DrPayee.CD, CrPayee.CD, DrPayee.Name, CrPayee.Name, DrPayee.NameShort, CrPayee.NameShort
    FROM #JournalHistoryCurrent AS c
    INNER JOIN J仕訳BodyK AS b ON c.id = b.id
    LEFT JOIN M科目 AS DrItem ON b.DrItemID = DrItem.ItemID
    LEFT JOIN M補助 AS DrHojyo ON b.DrHojyoID = DrHojyo.HojyoID
    LEFT JOIN M消費税 AS DrTax ON b.借消費税ID = DrTax.ID
    LEFT JOIN M取引先 AS DrPayee ON b.借取引先ID = DrPayee.ID
    LEFT JOIN M請求書区分 AS DrInvoice ON b.DrInvoiceSegType = DrInvoice.InvoiceSegType
    LEFT JOIN M科目 AS CrItem ON b.CrItemID = CrItem.ItemID
    LEFT JOIN M補助 AS CrHojyo ON b.CrHojyoID = CrHojyo.HojyoID
    LEFT JOIN M消費税 AS CrTax ON b.貸消費税ID = CrTax.ID
    LEFT JOIN M取引先 AS CrPayee ON b.貸取引先ID = CrPayee.ID
    LEFT JOIN M請求書区分 AS CrInvoice ON b.CrInvoiceSegType = CrInvoice.InvoiceSegType
GO

-- 資金収支の仕訳明細の登録・変更: その仕訳の最新の履歴に変更後の明細を記録し直す
CREATE TRIGGER [dbo].[tr_J仕訳BodyS] ON [dbo].[J仕訳BodyS]
    AFTER INSERT, UPDATE
AS
    CREATE TABLE #JournalHistoryCurrent (HistoryID bigint, id bigint)
    INSERT INTO #JournalHistoryCurrent (HistoryID, id)
    SELECT MAX(J仕訳HistoryManager.HistoryID), J仕訳HistoryManager.id
    FROM J仕訳HistoryManager
    WHERE J仕訳HistoryManager.id IN (SELECT id FROM inserted)
    GROUP BY J仕訳HistoryManager.id

    DELETE FROM J仕訳BodySHistory
    WHERE EditBeforeAfter = 2 AND HistoryID IN (SELECT HistoryID FROM #JournalHistoryCurrent)

    INSERT INTO J仕訳BodySHistory(HistoryID, EditBeforeAfter, row_no, id, Seq, DrItemID, DrItemCD, DrItemName, DrHojyoID, DrHojyoCD, DrHojyoName, 借金額,
        CrItemID, CrItemCD, CrItemName, CrHojyoID, CrHojyoCD, CrHojyoName, 貸金額, 摘要1, 摘要2)
    SELECT c.HistoryID, 2, ROW_NUMBER() OVER(PARTITION BY c.HistoryID ORDER BY b.Seq ASC), b.id, b.Seq,
        b.DrItemID, DrItem.入力ID, DrItem.名称, b.DrHojyoID, DrHojyo.HojyoCD, DrHojyo.名称, b.借金額,
        b.CrItemID, CrItem.入力ID, CrItem.名称, b.CrHojyoID, CrHojyo.HojyoCD, CrHojyo.名称, b.貸金額, b.摘要1, b.摘要2
    FROM #JournalHistoryCurrent AS c
    INNER JOIN J仕訳BodyS AS b ON c.id = b.id
    LEFT JOIN M科目 AS DrItem ON b.DrItemID = DrItem.ItemID
    LEFT JOIN M補助 AS DrHojyo ON b.DrHojyoID = DrHojyo.HojyoID
    LEFT JOIN M科目 AS CrItem ON b.CrItemID = CrItem.ItemID
    LEFT JOIN M補助 AS CrHojyo ON b.CrHojyoID = CrHojyo.HojyoID
GO

-- 仕訳の履歴の追加: その仕訳の使用中の添付ファイルを変更後 (EditBeforeAfter 2) として記録 (添付ファイルを変えない修正にも変更後を残す)
CREATE TRIGGER [dbo].[tr_J仕訳HistoryManagerInsert] ON [dbo].[J仕訳HistoryManager]
    AFTER INSERT
AS
    INSERT INTO JournalFileDetailHistory(HistoryID, EditBeforeAfter, FileNo, EditNo, BranchNo, id, FileID, Kubun, documentKind,
        PayeeID, PayeeName, InvoiceNo, TorihikiYMD, JyuryoYMD, MnyinputSW, Mny1, Mny2, Mny3, Mny4, Mny5, Biko,
        HorizontalResolution, VerticalResolution, pixelWidth, pixelHeight, Kaityo, Size, SizeWide, SizeHeight, SavecheckSW, UsedSW,
        upd_date, upd_LoginUserID)
    SELECT i.HistoryID, 2, d.FileNo, d.EditNo, d.BranchNo, d.id, d.FileID, d.Kubun, d.documentKind,
        d.PayeeID, d.PayeeName, d.InvoiceNo, d.TorihikiYMD, d.JyuryoYMD, d.MnyinputSW, d.Mny1, d.Mny2, d.Mny3, d.Mny4, d.Mny5, d.Biko,
        d.HorizontalResolution, d.VerticalResolution, d.pixelWidth, d.pixelHeight, d.Kaityo, d.Size, d.SizeWide, d.SizeHeight, d.SavecheckSW, d.UsedSW,
        SYSUTCDATETIME(), d.upd_LoginUserID
    FROM inserted AS i
    INNER JOIN JournalFileDetail AS d ON i.id = d.id
    WHERE i.EditState IN (1, 2) AND d.UsedSW = 1
GO

-- 添付ファイル明細の登録・変更: その仕訳の最新の履歴に変更後 (EditBeforeAfter 2) の使用中の添付ファイルを記録し直す
CREATE TRIGGER [dbo].[tr_JournalFileDetail] ON [dbo].[JournalFileDetail]
    AFTER INSERT, UPDATE
AS
    CREATE TABLE #JournalHistoryCurrent (HistoryID bigint, id bigint)
    INSERT INTO #JournalHistoryCurrent (HistoryID, id)
    SELECT MAX(J仕訳HistoryManager.HistoryID), J仕訳HistoryManager.id
    FROM J仕訳HistoryManager
    WHERE J仕訳HistoryManager.id IN (SELECT id FROM inserted)
    GROUP BY J仕訳HistoryManager.id

    DELETE FROM JournalFileDetailHistory
    WHERE EditBeforeAfter = 2 AND HistoryID IN (SELECT HistoryID FROM #JournalHistoryCurrent)

    INSERT INTO JournalFileDetailHistory(HistoryID, EditBeforeAfter, FileNo, EditNo, BranchNo, id, FileID, Kubun, documentKind,
        PayeeID, PayeeName, InvoiceNo, TorihikiYMD, JyuryoYMD, MnyinputSW, Mny1, Mny2, Mny3, Mny4, Mny5, Biko,
        HorizontalResolution, VerticalResolution, pixelWidth, pixelHeight, Kaityo, Size, SizeWide, SizeHeight, SavecheckSW, UsedSW,
        upd_date, upd_LoginUserID)
    SELECT c.HistoryID, 2, d.FileNo, d.EditNo, d.BranchNo, d.id, d.FileID, d.Kubun, d.documentKind,
        d.PayeeID, d.PayeeName, d.InvoiceNo, d.TorihikiYMD, d.JyuryoYMD, d.MnyinputSW, d.Mny1, d.Mny2, d.Mny3, d.Mny4, d.Mny5, d.Biko,
        d.HorizontalResolution, d.VerticalResolution, d.pixelWidth, d.pixelHeight, d.Kaityo, d.Size, d.SizeWide, d.SizeHeight, d.SavecheckSW, d.UsedSW,
        SYSUTCDATETIME(), d.upd_LoginUserID
    FROM #JournalHistoryCurrent AS c
    INNER JOIN JournalFileDetail AS d ON c.id = d.id
    WHERE d.UsedSW = 1
GO

-- 添付ファイルの削除: 削除したファイルを記録 (削除したユーザは画面が書き込む)
CREATE TRIGGER [dbo].[tr_JournalFileDelete] ON [dbo].[JournalFile]
    AFTER DELETE
AS
    SET NOCOUNT ON
    INSERT INTO FileDeleteLog (FileID, FileName)
    SELECT FileID, FileName FROM deleted
GO

-- 予算・事業区分の登録: 事業区分予算管理の行 (BudGetType 1 損益, 2 収支) を作る
CREATE TRIGGER [dbo].[tr_B予算Insert] ON [dbo].[B予算]
    AFTER INSERT
AS
    SET NOCOUNT ON
    INSERT INTO B事業区分予算管理 (BudGetID, 事業区分ID, BudGetType, 修正中)
    SELECT i.BudGetID, s.ID, t.BudGetType, 0 FROM inserted i, M事業区分 s, (SELECT 1 AS BudGetType UNION ALL SELECT 2) AS t
GO

CREATE TRIGGER [dbo].[tr_M事業区分Insert] ON [dbo].[M事業区分]
    AFTER INSERT
AS
    SET NOCOUNT ON
    INSERT INTO B事業区分予算管理 (BudGetID, 事業区分ID, BudGetType, 修正中)
    SELECT b.BudGetID, i.ID, t.BudGetType, 0 FROM B予算 b, inserted i, (SELECT 1 AS BudGetType UNION ALL SELECT 2) AS t
GO
