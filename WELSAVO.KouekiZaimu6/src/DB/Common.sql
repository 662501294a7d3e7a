-- 共通カタログ WELSAVO_KOUEKI_COMMON: データベース一覧
CREATE TABLE [dbo].[DBManager] (
    [DBName] nvarchar(128) NOT NULL,
    [UserName] nvarchar(100) NULL,
    CONSTRAINT [PK_DBManager] PRIMARY KEY ([DBName])
)
GO
INSERT INTO DBManager (DBName, UserName) VALUES (N'kz11_welsavo', N'公益財団法人 見本会')
GO
