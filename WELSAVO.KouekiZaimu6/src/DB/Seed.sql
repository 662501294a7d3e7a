-- 公益財務 初期データ (2025 年度、最小構成)
INSERT INTO SystemName ([Name]) VALUES (N'KZ11')
GO

INSERT INTO MAuthority (AuthorityLevel, AuthorityName) VALUES (1, N'一般')
INSERT INTO MAuthority (AuthorityLevel, AuthorityName) VALUES (99, N'管理者')
GO

-- 管理者ユーザ (ログインID admin、パスワード admin)
INSERT INTO LoginUser (AuthorityLevel, LoginID, LoginPassword, UserName) VALUES (99, N'admin', N'admin', N'管理者')
GO

-- メニュー: TabID 1～7 はタブ見出し、TabID n0 はタブ n の項目
INSERT INTO MenuInfo (TabID, Sort, MenuName, AuthorityLevel) VALUES
(1, 0, N'日次', 1), (2, 0, N'月次・元帳', 1), (3, 0, N'予算・配分', 1), (4, 0, N'決算', 1),
(5, 0, N'マスタ', 1), (6, 0, N'消費税', 1), (7, 0, N'システム', 1),
(10, 1, N'仕訳入力', 1), (10, 2, N'仕訳検索', 1), (10, 3, N'仕訳修正履歴', 1), (10, 4, N'振替伝票印刷', 1),
(10, 5, N'日記帳印刷', 1), (10, 6, N'日計表印刷', 1), (10, 7, N'アップロードファイル一覧', 1), (10, 8, N'ファイル一括アップロード', 1),
(20, 1, N'月次帳票印刷', 1), (20, 2, N'月次帳票印刷（佐藤）', 1), (20, 3, N'元帳参照', 1), (20, 4, N'資金収支元帳', 1),
(20, 5, N'科目別消費税元帳', 1), (20, 6, N'消費税元帳', 1), (20, 7, N'損益予算差引簿', 1), (20, 8, N'収支予算差引簿', 1),
(20, 9, N'元帳印刷', 1), (20, 10, N'月別差引税額一覧表', 1),
(30, 1, N'予算入力', 1), (30, 2, N'予算区分設定', 1), (30, 3, N'補助科目予算入力', 1), (30, 4, N'予算書印刷', 1),
(30, 5, N'予算内訳表印刷', 1), (30, 6, N'事業グループ単位予算内訳表', 1), (30, 7, N'事業グループ単位内訳表', 1),
(30, 8, N'配分処理', 1), (30, 9, N'配分取消', 1),
(40, 1, N'決算書印刷', 1), (40, 2, N'決算内訳表印刷', 1), (40, 3, N'財産目録', 1), (40, 4, N'附属明細書', 1),
(40, 5, N'財務諸表に対する注記', 1), (40, 6, N'消費税等科目別集計表', 1), (40, 7, N'科目開始残高登録', 1),
(40, 8, N'前年度決算額設定', 1), (40, 9, N'補助科目開始残高設定', 1),
(50, 1, N'法人情報設定', 1), (50, 2, N'勘定科目設定', 1), (50, 3, N'勘定科目設定（通常）', 1), (50, 4, N'会計区分設定', 1),
(50, 5, N'事業グループ設定', 1), (50, 6, N'16年度基準グループ設定', 1), (50, 7, N'事業区分設定', 1), (50, 8, N'事業区分使用設定', 1),
(50, 9, N'摘要登録', 1), (50, 10, N'印刷設定', 1), (50, 11, N'マスター一覧表', 1),
(60, 1, N'消費税連動処理', 1), (60, 2, N'消費税データ入力', 1), (60, 3, N'特定収入内訳入力', 1), (60, 4, N'事業区分別売上入力', 1),
(60, 5, N'調整消費税等入力', 1), (60, 6, N'申告基礎データ入力', 1),
(70, 1, N'データロック', 99), (70, 2, N'ユーザマスタメンテ', 99), (70, 3, N'権限マスタメンテ', 99), (70, 4, N'権限付与', 99),
(70, 5, N'メニューマスタ', 99), (70, 6, N'パスワード変更', 1), (70, 7, N'強制パスワード変更', 99), (70, 8, N'次年度データ作成処理', 99),
(70, 9, N'次年度繰越再設定処理', 99), (70, 10, N'年次繰越の取消', 99), (70, 11, N'データバックアップ', 1),
(70, 12, N'テンプレートファイルバックアップ', 99), (70, 13, N'処理中FLG解除', 99), (70, 14, N'強制再計算処理', 99), (70, 15, N'データ選択', 1)
GO

INSERT INTO M法人設定 (ID, 法人名称, 住所, 会計期, 伝票番号, 伝票種類, 消費税, 消費税端数処理, 内外, 一括個別, 相手科目, 単一仕訳, 右余白Min,
    InputMethod, CashFlowChk, 前年分出力, ColorEnter, ColorError, ColorEmpty, Color01, Color02, Color03, Color04, Color05, Color06,
    取引先別残高使用, 事業区分使用, UseMotoChoType, UseReportType, PrintZeiNitki, PrintZeiMotoCho, PrintZeiFurikae, UseVer,
    PrintKaikeiFurikae, PrintJigyoFurikae, UseFund, DBFormat, RegisterDate, HideSearchNo, AllocationMinSlipNo, TaxInpPermission, FileSize)
VALUES (1, N'公益財団法人 見本会', N'東京都千代田区', 1, 1, 1, 1, 1, 1, 1, 1, 1, 0,
    1, 0, 0, 8454143, 8421631, 16777215, 16777215, 16777215, 16777215, 16777215, 16777215, 16777215,
    0, 1, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, '2025-04-01', 0, 9000, 1, 1)
GO

INSERT INTO DBInfo ([Year], StartDate, EndDate, [Month]) VALUES (2025, '2025-04-01', '2026-03-31', 4)
GO

-- 集計期間: 前年度決算額 (1)、開始残高 (2)、月次 (0)、決算 (5)
INSERT INTO M集計期間 ([Year], StartDate, EndDate, 確定, TermName, TermType) VALUES
(2025, '2025-03-31', '2025-03-31', 0, N'前年度決算額', 1),
(2025, '2025-04-01', '2026-03-31', 0, N'開始残高', 2),
(2025, '2025-04-01', '2025-04-30', 0, N'4月', 0),
(2025, '2025-05-01', '2025-05-31', 0, N'5月', 0),
(2025, '2025-06-01', '2025-06-30', 0, N'6月', 0),
(2025, '2025-07-01', '2025-07-31', 0, N'7月', 0),
(2025, '2025-08-01', '2025-08-31', 0, N'8月', 0),
(2025, '2025-09-01', '2025-09-30', 0, N'9月', 0),
(2025, '2025-10-01', '2025-10-31', 0, N'10月', 0),
(2025, '2025-11-01', '2025-11-30', 0, N'11月', 0),
(2025, '2025-12-01', '2025-12-31', 0, N'12月', 0),
(2025, '2026-01-01', '2026-01-31', 0, N'1月', 0),
(2025, '2026-02-01', '2026-02-28', 0, N'2月', 0),
(2025, '2026-03-01', '2026-03-31', 0, N'3月', 0),
(2025, '2026-03-31', '2026-03-31', 0, N'決算', 5)
GO

-- 会計区分・事業グループ・事業区分 (3 = 共通経費の配分元)
INSERT INTO M会計区分 (ID, DspID, 名称, 略称, Sort) VALUES (1, 1, N'公益目的事業会計', N'公益', 1)
GO
INSERT INTO M事業グループ (ID, DspID, 名称, 略称, Sort, Del) VALUES (1, 1, N'公益目的事業', N'公益', 1, 1)
GO
INSERT INTO M事業区分 (ID, DspID, 名称, 略称, 会計区分ID, GroupID, Sort, PrintDspName, AllocationSeg) VALUES
(1, 1, N'公1 普及事業', N'普及事業', 1, 1, 1, N'公1 普及事業', 0),
(2, 2, N'公2 研究事業', N'研究事業', 1, 1, 2, N'公2 研究事業', 0),
(3, 3, N'共通', N'共通', 1, 1, 3, N'共通', 1)
GO
INSERT INTO M事業区分Year ([Year], M事業区分_ID, UsedSW) VALUES (2025, 1, 1), (2025, 2, 1), (2025, 3, 1)
GO
-- 事業区分が使う事業グループは使用中 (Del = 1)、区分設定の終了時と同じ
UPDATE M事業グループ SET Del = 1 WHERE ID IN (SELECT GroupID FROM M事業区分 WHERE Del = 0 AND GroupID IS NOT NULL)
GO

-- 記号: 科目ID 先頭文字の並び (科目の Sort の順、集計の Z は最後)
INSERT INTO MAlphabetSeq (Code, Seq) VALUES (N'A', 1), (N'B', 2), (N'C', 3), (N'D', 5), (N'E', 6), (N'F', 7), (N'G', 8), (N'H', 9),
    (N'W', 10), (N'J', 11), (N'K', 12), (N'L', 13), (N'M', 14), (N'N', 15), (N'O', 16), (N'P', 17), (N'Q', 18), (N'Z', 19)
GO

-- 消費税
INSERT INTO M消費税 (ID, 課税, 一括, 個別, 簡易, 一括名称, 一括略称, 個別名称, 個別略称, 簡易名称, 簡易略称, TaxRate, IsInvoice) VALUES
(0, 0, 1, 1, 1, N'対象外', N'対象外', N'対象外', N'対象外', N'対象外', N'対象外', 0, 0),
(21, 0, 1, 1, 1, N'不課税収入', N'不課税収入', N'不課税収入', N'不課税収入', N'不課税収入', N'不課税収入', 0, 0),
(58, 0, 1, 1, 1, N'不課税支出', N'不課税支出', N'不課税支出', N'不課税支出', N'不課税支出', N'不課税支出', 0, 0),
(205, 1, 1, 1, 1, N'課税売上10%', N'課売10', N'課税売上10%', N'課売10', N'課税売上10%', N'課売10', 10, 0),
(290, 1, 1, 1, 1, N'課税仕入10%', N'課仕10', N'課税仕入10%', N'課仕10', N'課税仕入10%', N'課仕10', 10, 1)
GO
-- 請求書区分: 0 は区分なし (仕訳入力は 0 を登録しない)
INSERT INTO M請求書区分 (InvoiceSegType, InvoiceSegName, InvoiceSegNameShort, Symbol, UsedSW) VALUES
(1, N'適格請求書', N'適格', N'', 1),
(2, N'適格請求書以外', N'適格外', N'*', 1)
GO

-- 勘定科目 (大中小細: 0 科目識別 1 大 2 中 (科目IDの桁数 = 大中小細 × 2 + 1)、科目性質ID: 1 集計 2 実在 3 非入力実在 4 正味財産明細、資負正収支: 1 資産 2 負債 3 正味 5 収益 6 費用 7 収入 8 支出 9 表示用集計)
-- 科目ID の先頭文字は勘定科目設定の区分 (Tpl/tplKamokuDivision): D 経常収益 E 経常費用 F 経常外収益 G 経常外費用 H 法人税等 W 他会計振替額 J 指定正味財産増減 K 基金増減 (仕訳入力・元帳は A～K, W の区分の科目を読む)。集計先のある区分 (H・J・K を除く) に大科目を置き、勘定科目設定で科目を追加できるようにする
INSERT INTO M科目 ([Year], 科目ID, 入力ID, 大中小細, 名称, 略称, 科目表示用, 科目性質ID, 資負正収支, 正残区分, Sort,
    資金, 現預金, 総勘定, 資金収支, 補助FLG, システム, 借一括, 借個別, 借簡易, 貸一括, 貸個別, 貸簡易) VALUES
(2025, N'A', NULL, 0, N'資産の部', N'資産の部', N'資産の部', 1, 1, 1, 100, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'A10', NULL, 1, N'流動資産', N'流動資産', N'流動資産', 1, 1, 1, 110, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'A1010', 101, 2, N'現金', N'現金', N'現金', 2, 1, 1, 111, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'A1020', 102, 2, N'普通預金', N'普通預金', N'普通預金', 2, 1, 1, 112, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0),
(2025, N'A1030', 103, 2, N'未収金', N'未収金', N'未収金', 2, 1, 1, 113, 1, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'A1099', 997, 2, N'仮払消費税', N'仮払消費税', N'仮払消費税', 2, 1, 1, 119, 1, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'A30', NULL, 1, N'固定資産', N'固定資産', N'固定資産', 1, 1, 1, 130, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'A3010', 301, 2, N'什器備品', N'什器備品', N'什器備品', 2, 1, 1, 131, 0, 0, 1, 0, 0, 0, 290, 290, 290, 0, 0, 0),
(2025, N'A40', NULL, 1, N'特定資産', N'特定資産', N'特定資産', 1, 1, 1, 140, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'B', NULL, 0, N'負債の部', N'負債の部', N'負債の部', 1, 2, -1, 200, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'B10', NULL, 1, N'流動負債', N'流動負債', N'流動負債', 1, 2, -1, 210, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'B1010', 401, 2, N'未払金', N'未払金', N'未払金', 2, 2, -1, 211, 1, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'B1020', 402, 2, N'預り金', N'預り金', N'預り金', 2, 2, -1, 212, 1, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'B1099', 998, 2, N'仮受消費税', N'仮受消費税', N'仮受消費税', 2, 2, -1, 219, 1, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'C', NULL, 0, N'正味財産の部', N'正味財産の部', N'正味財産の部', 1, 3, -1, 300, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'C10', NULL, 1, N'一般正味財産', N'一般正味財産', N'一般正味財産', 1, 3, -1, 310, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'C6010', 501, 2, N'一般正味財産期首残高', N'一般正味期首', N'一般正味財産期首残高', 2, 3, -1, 311, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'C1020', NULL, 2, N'当期一般正味財産増減額', N'当期一般増減額', N'当期一般正味財産増減額', 3, 3, -1, 312, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'C1030', NULL, 2, N'（うち基本財産への充当額）', N'うち基本財産充当額', N'（うち基本財産への充当額）', 4, 3, -1, 313, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'C2010', NULL, 2, N'指定正味財産', N'指定正味財産', N'指定正味財産', 3, 3, -1, 320, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'C50', NULL, 0, N'一般正味財産期末残高', N'一般正味期末', N'一般正味財産期末残高', 3, 9, -1, 360, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'D', NULL, 0, N'経常収益', N'経常収益', N'経常収益', 1, 5, -1, 500, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'D10', NULL, 1, N'事業収益', N'事業収益', N'事業収益', 1, 5, -1, 510, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'D1010', 601, 2, N'会費収益', N'会費収益', N'会費収益', 2, 5, -1, 511, 0, 0, 1, 1, 0, 0, 0, 0, 0, 21, 21, 21),
(2025, N'D1020', 602, 2, N'事業収益', N'事業収益', N'事業収益', 2, 5, -1, 512, 0, 0, 1, 1, 0, 0, 0, 0, 0, 205, 205, 205),
(2025, N'D1030', 603, 2, N'受取寄付金', N'受取寄付金', N'受取寄付金', 2, 5, -1, 513, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'E', NULL, 0, N'経常費用', N'経常費用', N'経常費用', 1, 6, 1, 600, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'E10', NULL, 1, N'事業費', N'事業費', N'事業費', 1, 6, 1, 610, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'E1010', 701, 2, N'給料手当', N'給料手当', N'給料手当', 2, 6, 1, 611, 0, 0, 1, 1, 0, 0, 58, 58, 58, 0, 0, 0),
(2025, N'E1020', 702, 2, N'消耗品費', N'消耗品費', N'消耗品費', 2, 6, 1, 612, 0, 0, 1, 1, 0, 0, 290, 290, 290, 0, 0, 0),
(2025, N'E1030', 703, 2, N'通信運搬費', N'通信運搬費', N'通信運搬費', 2, 6, 1, 613, 0, 0, 1, 1, 0, 0, 290, 290, 290, 0, 0, 0),
(2025, N'F', NULL, 0, N'経常外収益', N'経常外収益', N'経常外収益', 1, 5, -1, 700, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'F10', NULL, 1, N'経常外収益', N'経常外収益', N'経常外収益', 1, 5, -1, 710, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'G', NULL, 0, N'経常外費用', N'経常外費用', N'経常外費用', 1, 6, 1, 750, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'G10', NULL, 1, N'経常外費用', N'経常外費用', N'経常外費用', 1, 6, 1, 760, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'H', NULL, 0, N'法人税等', N'法人税等', N'法人税等', 1, 6, 1, 780, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'W', NULL, 0, N'他会計振替額', N'他会計振替額', N'他会計振替額', 1, 9, -1, 800, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'W10', NULL, 1, N'他会計振替額', N'他会計振替額', N'他会計振替額', 1, 9, -1, 810, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'J', NULL, 0, N'指定正味財産増減の部', N'指定正味財産増減の部', N'指定正味財産増減の部', 1, 3, -1, 850, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'K', NULL, 0, N'基金増減', N'基金増減', N'基金増減', 1, 3, -1, 870, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'L', NULL, 0, N'事業活動収入', N'事業活動収入', N'事業活動収入', 1, 7, -1, 1010, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'M', NULL, 0, N'事業活動支出', N'事業活動支出', N'事業活動支出', 1, 8, 1, 1020, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'N', NULL, 0, N'投資活動収入', N'投資活動収入', N'投資活動収入', 1, 7, -1, 1030, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'O', NULL, 0, N'投資活動支出', N'投資活動支出', N'投資活動支出', 1, 8, 1, 1040, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'P', NULL, 0, N'財務活動収入', N'財務活動収入', N'財務活動収入', 1, 7, -1, 1050, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'Q', NULL, 0, N'財務活動支出', N'財務活動支出', N'財務活動支出', 1, 8, 1, 1060, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'L10', NULL, 1, N'経常収入', N'経常収入', N'経常収入', 1, 7, -1, 1011, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'L1010', 811, 2, N'会費収入', N'会費収入', N'会費収入', 2, 7, -1, 1012, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'L1020', 812, 2, N'事業収入', N'事業収入', N'事業収入', 2, 7, -1, 1013, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'L1030', 813, 2, N'寄付金収入', N'寄付金収入', N'寄付金収入', 2, 7, -1, 1014, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'M10', NULL, 1, N'経常支出', N'経常支出', N'経常支出', 1, 8, 1, 1021, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'M1010', 821, 2, N'給料手当支出', N'給料手当支出', N'給料手当支出', 2, 8, 1, 1022, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'M1020', 822, 2, N'消耗品費支出', N'消耗品費支出', N'消耗品費支出', 2, 8, 1, 1023, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'M1030', 823, 2, N'通信運搬費支出', N'通信運搬支出', N'通信運搬費支出', 2, 8, 1, 1024, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'O10', NULL, 1, N'固定資産取得支出', N'固定資産取得支出', N'固定資産取得支出', 1, 8, 1, 1041, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'O1010', 841, 2, N'什器備品購入支出', N'什器備品購入支出', N'什器備品購入支出', 2, 8, 1, 1042, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0),
(2025, N'Z10', NULL, 1, N'当期経常増減額', N'当期経常増減額', N'当期経常増減額', 1, 9, -1, 900, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'Z20', NULL, 1, N'前期繰越収支差額', N'前期繰越差額', N'前期繰越収支差額', 1, 9, -1, 920, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'Z30', NULL, 1, N'負債及び正味財産合計', N'負債及び正味合計', N'負債及び正味財産合計', 1, 9, -1, 930, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0),
(2025, N'Z999999999999', NULL, 6, N'諸口', N'諸口', N'諸口', 3, 9, 1, 999, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0)
GO
-- 集計先 (科目ID の先頭からの親子)
UPDATE c SET CalcUpItemID = p.ItemID
FROM M科目 c
INNER JOIN M科目 p ON p.[Year] = c.[Year]
    AND ((c.大中小細 = 2 AND p.科目ID = LEFT(c.科目ID, 3)) OR (c.大中小細 = 1 AND p.科目ID = LEFT(c.科目ID, 1)))
WHERE c.[Year] = 2025
-- 一般正味財産期首残高は科目IDの先頭に親がなく、一般正味財産の下に置く
UPDATE c SET CalcUpItemID = p.ItemID FROM M科目 c INNER JOIN M科目 p ON p.[Year] = c.[Year] AND p.科目ID = N'C10' WHERE c.[Year] = 2025 AND c.科目ID = N'C6010'
GO

-- 収支の相手: 収益・費用は仕訳の収支タブで対応する収入・支出科目になる
UPDATE e SET DrCFItemID = c.ItemID, CrCFItemID = c.ItemID, 資金収支 = 0
FROM M科目 e
INNER JOIN (SELECT N'D1010' AS 科目ID, N'L1010' AS CF科目ID UNION ALL SELECT N'D1020', N'L1020' UNION ALL SELECT N'D1030', N'L1030'
    UNION ALL SELECT N'E1010', N'M1010' UNION ALL SELECT N'E1020', N'M1020' UNION ALL SELECT N'E1030', N'M1030') AS r ON r.科目ID = e.科目ID
INNER JOIN M科目 c ON c.[Year] = e.[Year] AND c.科目ID = r.CF科目ID
WHERE e.[Year] = 2025
-- 什器備品の購入 (借方) は投資活動支出
UPDATE e SET DrCFItemID = c.ItemID FROM M科目 e INNER JOIN M科目 c ON c.[Year] = e.[Year] AND c.科目ID = N'O1010' WHERE e.[Year] = 2025 AND e.科目ID = N'A3010'
GO

-- 計算式: 当期経常増減額 = 経常収益 - 経常費用、当期一般正味財産増減額 = それに経常外収益・経常外費用・他会計振替額を加えた額、
-- 負債及び正味財産合計 = 負債 + 正味財産
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, 加算2, 加算3, 加算4, 加算5, ReverseCalc1, ReverseCalc2, ReverseCalc3, ReverseCalc4, ReverseCalc5)
SELECT N'K', 1, t.ItemID, a.ItemID, b.ItemID, f.ItemID, g.ItemID, w.ItemID, 0, 0, 0, 0, 0
FROM M科目 t, M科目 a, M科目 b, M科目 f, M科目 g, M科目 w
WHERE t.[Year] = 2025 AND t.科目ID = N'C1020' AND a.[Year] = 2025 AND a.科目ID = N'D' AND b.[Year] = 2025 AND b.科目ID = N'E'
    AND f.[Year] = 2025 AND f.科目ID = N'F' AND g.[Year] = 2025 AND g.科目ID = N'G' AND w.[Year] = 2025 AND w.科目ID = N'W'
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, 加算2, ReverseCalc1, ReverseCalc2)
SELECT N'K', 2, t.ItemID, a.ItemID, b.ItemID, 0, 0
FROM M科目 t, M科目 a, M科目 b
WHERE t.[Year] = 2025 AND t.科目ID = N'Z10' AND a.[Year] = 2025 AND a.科目ID = N'D' AND b.[Year] = 2025 AND b.科目ID = N'E'
-- 一般正味財産 = 期首残高 + 当期増減額 (内書きの正味財産明細は加えない)、正味財産の部 = 一般正味財産
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, 加算2, ReverseCalc1, ReverseCalc2)
SELECT N'K', 3, t.ItemID, a.ItemID, b.ItemID, 0, 0
FROM M科目 t, M科目 a, M科目 b
WHERE t.[Year] = 2025 AND t.科目ID = N'C10' AND a.[Year] = 2025 AND a.科目ID = N'C6010' AND b.[Year] = 2025 AND b.科目ID = N'C1020'
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, ReverseCalc1)
SELECT N'K', 4, t.ItemID, a.ItemID, 0
FROM M科目 t, M科目 a
WHERE t.[Year] = 2025 AND t.科目ID = N'C' AND a.[Year] = 2025 AND a.科目ID = N'C10'
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, 加算2, ReverseCalc1, ReverseCalc2)
SELECT N'K', 5, t.ItemID, a.ItemID, b.ItemID, 0, 0
FROM M科目 t, M科目 a, M科目 b
WHERE t.[Year] = 2025 AND t.科目ID = N'Z30' AND a.[Year] = 2025 AND a.科目ID = N'B' AND b.[Year] = 2025 AND b.科目ID = N'C'
-- 一般正味財産期末残高 = 一般正味財産 (次年度作成で翌年の一般正味財産期首残高になる額、表示用集計として帳票・試算表には載せない:
-- 大中小細 0 で決算書の科目置換 (大中小細 1 から展開) に入らず、NonPrn で試算表・内訳表に入らない)
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, ReverseCalc1)
SELECT N'K', 6, t.ItemID, a.ItemID, 0
FROM M科目 t, M科目 a
WHERE t.[Year] = 2025 AND t.科目ID = N'C50' AND a.[Year] = 2025 AND a.科目ID = N'C10'
UPDATE M科目 SET NonPrn = 1 WHERE [Year] = 2025 AND 科目ID = N'C50'
-- 収支の計算式: 当期収支差額 (Z10) = 収入 (L) - 支出 (M) - 投資活動支出 (O)
INSERT INTO M計算 (KSFlg, 計算順, ItemID, 加算1, 加算2, 加算3, ReverseCalc1, ReverseCalc2, ReverseCalc3)
SELECT N'S', 1, t.ItemID, a.ItemID, b.ItemID, o.ItemID, 0, 0, 0
FROM M科目 t, M科目 a, M科目 b, M科目 o
WHERE t.[Year] = 2025 AND t.科目ID = N'Z10' AND a.[Year] = 2025 AND a.科目ID = N'L' AND b.[Year] = 2025 AND b.科目ID = N'M'
    AND o.[Year] = 2025 AND o.科目ID = N'O'
GO

-- 補助科目
INSERT INTO M補助 (ItemID, HojyoCD, 名称, 略称)
SELECT ItemID, 1, N'みどり銀行 本店', N'みどり銀行' FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1020'
INSERT INTO M補助 (ItemID, HojyoCD, 名称, 略称)
SELECT ItemID, 2, N'あおば信用金庫 駅前支店', N'あおば信金' FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A1020'
INSERT INTO M補助 (ItemID, HojyoCD, 名称, 略称)
SELECT ItemID, 1, N'社会保険料', N'社保' FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'B1020'
GO
-- 通信運搬費は補助科目 (電話料・郵送料) ごとに予算を立てる
UPDATE M科目 SET 補助FLG = 1 WHERE [Year] = 2025 AND 科目ID = N'E1030'
INSERT INTO M補助 (ItemID, HojyoCD, 名称, 略称)
SELECT ItemID, 1, N'電話料', N'電話料' FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1030'
INSERT INTO M補助 (ItemID, HojyoCD, 名称, 略称)
SELECT ItemID, 2, N'郵送料', N'郵送料' FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1030'
GO

-- 事業区分別の使用科目 (全事業区分で全科目を使用)
INSERT INTO M事業区分別科目 (事業区分ID, ItemID, UsedSW)
SELECT s.ID, m.ItemID, 1
FROM M事業区分 s, M科目 m
WHERE m.[Year] = 2025
-- 区分 0 (法人全体) で選べる科目
INSERT INTO M事業区分別科目 (事業区分ID, ItemID, UsedSW)
SELECT 0, m.ItemID, 1
FROM M科目 m
WHERE m.[Year] = 2025
GO

-- 取引先・摘要
INSERT INTO M取引先 ([Year], CD, [Name], NameShort, UsedSW, InvoiceSegType) VALUES
(2025, 1, N'文具のやまだ', N'やまだ', 1, 0),
(2025, 2, N'ひかり通信', N'ひかり', 1, 0)
GO
-- 摘要の ID は事業区分ごとに 事業区分 × 1000 + 1 からの連番 (摘要登録の採番)
INSERT INTO M摘要 (ID, 事業区分ID, Seq, 摘要1, 摘要2, よみ) VALUES
(1, 0, 1, N'事務用品購入', N'', N'ｼﾞﾑﾖｳﾋﾝ'),
(2, 0, 2, N'電話料金', N'', N'ﾃﾞﾝﾜ'),
(2001, 2, 1, N'研究会参加費', N'', N'ｹﾝｷｭｳｶｲ')
GO
-- 定型仕訳: 電話代の普通預金払い (振替)
INSERT INTO M定型Head ([Year], FixCD, 事業区分ID, 伝票種類, 名称, よみ) VALUES (2025, 1, NULL, 3, N'電話代支払', N'ﾃﾞﾝﾜﾀﾞｲ')
INSERT INTO M定型BodyK (ID, Seq, DrItemID, CrItemID, 借金額, 貸金額, 摘要1, 摘要2)
SELECT h.ID, 1, dr.ItemID, cr.ItemID, 8800, 8800, N'電話代', N'' FROM M定型Head h, M科目 dr, M科目 cr
WHERE h.FixCD = 1 AND dr.[Year] = 2025 AND dr.科目ID = N'E1030' AND cr.[Year] = 2025 AND cr.科目ID = N'A1020'
GO

-- 配分率: 共通 (3) の給料手当を 公1 60% / 公2 40% (端数は公1)
INSERT INTO MAllocationHead (SegID, ItemID, HojyoID)
SELECT 3, ItemID, NULL FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E1010'
GO
INSERT INTO MAllocationBody (SettingID, AllocationSegID, AllocationItemID, AllocationHojyoID, Allocation, RoundUp)
SELECT h.SettingID, 1, h.ItemID, NULL, 60, 1 FROM MAllocationHead h
INSERT INTO MAllocationBody (SettingID, AllocationSegID, AllocationItemID, AllocationHojyoID, Allocation, RoundUp)
SELECT h.SettingID, 2, h.ItemID, NULL, 40, 0 FROM MAllocationHead h
GO

-- 印刷設定: 貸借対照表 (11) と正味財産増減計算書 (21)、科目置換の行は 大中小細 1 (大科目) から展開し 項目 5 (科目名5 から科目名を入れる)
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 11, 0, 0, N'1', 10, 5, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'A'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 11, 0, 0, N'2', 20, 5, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'B'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 11, 0, 0, N'3', 30, 5, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'C'
-- 一般正味財産の明細 (科目性質 4、正味財産明細入力で入れる額) は 科目置換 C10 の行で載る
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 11, 0, 0, N'3', 31, 5, NULL, NULL, ItemID, 3, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'C10'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 11, 0, 0, N'4', 40, 1, NULL, N'負債及び正味財産合計', NULL, 1, ItemID, NULL, N'1', 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'Z30'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 21, 0, 0, N'1', 10, 5, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'D'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 21, 0, 0, N'2', 20, 5, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'E'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 21, 0, 0, N'3', 30, 1, NULL, N'当期経常増減額', NULL, 1, ItemID, NULL, N'1', 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'Z10'
-- 経常外収益・経常外費用・他会計振替額と当期一般正味財産増減額
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 21, 0, 0, r.Group1, r.Sort, 5, NULL, NULL, m.ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0
FROM (SELECT N'4' AS Group1, 40 AS Sort, N'F' AS 科目ID UNION ALL SELECT N'5', 50, N'G' UNION ALL SELECT N'6', 60, N'W') AS r
INNER JOIN M科目 m ON m.[Year] = 2025 AND m.科目ID = r.科目ID
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 21, 0, 0, N'7', 70, 1, NULL, N'当期一般正味財産増減額', NULL, 1, ItemID, NULL, N'1', 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'C1020'
-- 区分の合計行 (金額置換: 科目識別の科目)
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, r.帳票, 0, 0, r.Group1, r.Sort, 1, NULL, r.科目名1, NULL, 1, m.ItemID, NULL, N'1', 0, 0, 0, 0, 0
FROM (SELECT 11 AS 帳票, N'1' AS Group1, 15 AS Sort, N'資産合計' AS 科目名1, N'A' AS 科目ID UNION ALL SELECT 11, N'2', 25, N'負債合計', N'B'
    UNION ALL SELECT 11, N'3', 35, N'正味財産合計', N'C' UNION ALL SELECT 21, N'1', 15, N'経常収益計', N'D' UNION ALL SELECT 21, N'2', 25, N'経常費用計', N'E'
    UNION ALL SELECT 21, N'4', 45, N'経常外収益計', N'F' UNION ALL SELECT 21, N'5', 55, N'経常外費用計', N'G') AS r
INNER JOIN M科目 m ON m.[Year] = 2025 AND m.科目ID = r.科目ID
GO
-- 内訳表・損益計算書の印刷設定は貸借対照表 (11)・正味財産増減計算書 (21) と同じ行
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT p.[Year], r.帳票, p.月次除外, p.非印刷, p.Group1, p.Sort, p.項目, p.色, p.科目名1, p.科目置換, p.大中小細, p.金額置換, p.金額加算, p.罫線, p.改頁, p.UtiwakeAbsolute, p.DspMnyAbsolute, p.HideMoney, p.決算除外
FROM P印刷 p
INNER JOIN (SELECT 11 AS 元, 12 AS 帳票 UNION ALL SELECT 21, 22 UNION ALL SELECT 21, 23 UNION ALL SELECT 21, 41) AS r ON p.帳票 = r.元
WHERE p.[Year] = 2025
GO

-- 収支計算書 (31): 収入・支出・投資活動支出の科目と当期収支差額
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 31, 0, 0, N'1', 10, 1, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'L'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 31, 0, 0, N'2', 20, 1, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'M'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 31, 0, 0, N'3', 30, 1, NULL, NULL, ItemID, 1, NULL, NULL, NULL, 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'O'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 31, 0, 0, N'4', 40, 1, NULL, N'当期収支差額', NULL, 1, ItemID, NULL, N'1', 0, 0, 0, 0, 0 FROM M科目 WHERE [Year] = 2025 AND 科目ID = N'Z10'
INSERT INTO P印刷 ([Year], 帳票, 月次除外, 非印刷, Group1, Sort, 項目, 色, 科目名1, 科目置換, 大中小細, 金額置換, 金額加算, 罫線, 改頁, UtiwakeAbsolute, DspMnyAbsolute, HideMoney, 決算除外)
SELECT 2025, 31, 0, 0, CASE 科目ID WHEN N'L' THEN N'1' WHEN N'M' THEN N'2' ELSE N'3' END, CASE 科目ID WHEN N'L' THEN 15 WHEN N'M' THEN 25 ELSE 35 END, 1, NULL,
    CASE 科目ID WHEN N'L' THEN N'事業活動収入計' WHEN N'M' THEN N'事業活動支出計' ELSE N'投資活動支出計' END, NULL, 1, ItemID, NULL, N'1', 0, 0, 0, 0, 0
FROM M科目 WHERE [Year] = 2025 AND 科目ID IN (N'L', N'M', N'O')
GO

-- 前年度予算 (BudGetType -1): 次年度作成で選んだ予算が入る。日付がないので日付のある予算より前に (小さい BudGetID で) 作る
INSERT INTO B予算 ([Year], 名称, 日付, BudGetType, 修正中) VALUES (2025, N'前年度予算', NULL, -1, 0)
GO
-- 予算: 当初予算 (BudGetType 0) と公1 の予算額 (事業区分ごとの管理行は tr_B予算Insert が作る)
INSERT INTO B予算 ([Year], 名称, 日付, BudGetType, 修正中) VALUES (2025, N'当初予算', '2025-04-01', 0, 0)
GO
INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算, Insider)
SELECT b.BudGetID, 1, m.ItemID, CASE m.科目ID WHEN N'D1010' THEN 600000 WHEN N'E1020' THEN 120000 ELSE 240000 END, 0
FROM (SELECT BudGetID, [Year] FROM B予算 WHERE BudGetType = 0) b, M科目 m
WHERE b.[Year] = 2025 AND m.[Year] = 2025 AND m.科目ID IN (N'D1010', N'E1020', N'E1030')
GO
