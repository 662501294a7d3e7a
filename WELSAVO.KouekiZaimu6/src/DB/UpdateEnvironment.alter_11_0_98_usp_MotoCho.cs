/*
 * Installs the server-side general ledger procedure during a database upgrade. It sends one long
 * T-SQL script through the shared update helper, using the caller's connection and transaction.
 * The script's header comes from generateDDLPrefix for the procedure name, and the body follows
 * it. Inside the procedure, postings are staged in #workMotoCho, while carry-forward, monthly and
 * running totals are built in #calcMotoCho. The two tables are then merged, running balances are
 * written row by row, and one result set joined to M科目 is returned.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        #region "保存SQL文"

        private static void alter_11_0_98_usp_MotoCho(SqlConnection con, SqlTransaction txn)
        {
            // Each account's carry-forward row holds 正残区分 times the signed sum of opening rows and
            // postings from @startBalanceId up to, but not including, @scalcid. The balance cursor
            // adds 貸借区分 × 正残区分 × 金額 for each posting and restarts when ItemID or sub-account
            // changes. Example with 正残区分 = 1: prior net debits of 500 give a carry-forward of 500,
            // a 1000 debit makes 1500, and a 300 credit leaves 1200. A monthly total for a
            // TermType 0 period ending in March gets the label '3 月 計'. Running totals are kept
            // only where a monthly row exists.
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("usp_MotoCho") +
                " Procedure [dbo].[usp_MotoCho]\r\n" +
                "(\r\n" +
                "    @sub as bit,                               --補助科目の印字有無\r\n" +
                "    @opp as int,                               --M法人設定.相手科目\r\n" +
                "    @SubSegIDList AS intValueList READONLY,    --事業区分\r\n" +
                "    @is_A as bit,                              --総勘定 or 資金収支\r\n" +
                "    @scalcid as int,                           --集計ID（開始）\r\n" +
                "    @ecalcid as int,                           --集計ID（終了）\r\n" +
                "--   @sacid as nvarchar(13),                    --科目ID（開始）\r\n" +
                "--@eacid as nvarchar(13),                    --科目ID（終了）\r\n" +
                "    @itemIdList as intValueList READONLY,      --ItemID（科目内部ID）\r\n" +
                "    @kamokuLevelList as intValueList READONLY, --対象の科目階層\r\n" +
                "    @excludeNoDataMonth as bit,                --取引ない月の印字有無\r\n" +
                "    @printKamoku int,                          --印刷科目\r\n" +
                "    @IsDebug as bit\r\n" +
                ") As\r\n" +
                "    set nocount off\r\n" +
                "\r\n" +
                "--\r\n" +
                "declare @Year smallint\r\n" +
                "select @Year = [Year] from M集計期間 where [ID] = @scalcid\r\n" +
                "\r\n" +
                "--集計\r\n" +
                "exec dbo.usp_Addup '', @Year\r\n" +
                "\r\n" +
                "----\r\n" +
                "--insert into SqlErrLog ([SqlString],[ProcName]) select '①', 'usp_MotoCho'\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    CREATE TABLE #workMotoCho (\r\n" +
                "        [id] [int] NULL,\r\n" +
                "        [事業区分ID] [int] NULL ,\r\n" +
                "        [事業区分名] [nvarchar] (30) NULL,\r\n" +
                "        [伝票番号] [int] NULL ,\r\n" +
                "        [証憑番号] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [伝票日付] [date] NULL ,\r\n" +
                "        [SlipDateDspStyle] [nvarchar] (5) NULL,\r\n" +
                "        [集計ID] [int] NULL ,\r\n" +
                "        [TermName] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [Seq] [int] NOT NULL ,\r\n" +
                "        [ItemID] [int] NULL,\r\n" +
                "        [科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [入力ID] [int] NULL ,\r\n" +
                "        [HojyoID] [int] NULL ,\r\n" +
                "        [HojyoCD] [int] NULL ,\r\n" +
                "        [科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [partnerItemID] [int] NULL,\r\n" +
                "        [相手科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手入力ID] [int] NULL ,\r\n" +
                "        [partnerHojyoID] [int] NULL ,\r\n" +
                "        [partnerHojyoCD] [int] NULL ,\r\n" +
                "        [相手科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [正残区分] [int] NULL ,\r\n" +
                "        [貸借区分] [int] NULL ,\r\n" +
                "        [取引区分] [int] NULL ,\r\n" +
                "        [金額] [money] NULL ,\r\n" +
                "        --[税率] [money] NULL ,\r\n" +
                "        --[消費税] [money] NULL ,\r\n" +
                "        [消費税ID] [int] NULL ,\r\n" +
                "        [消費税名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [消費税略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [InvoiceSegType] [int] NULL,\r\n" +
                "        [InvoiceSegName] [nvarchar] (50) NULL,\r\n" +
                "        [InvoiceSegNameShort] [nvarchar] (50) NULL,\r\n" +
                "        [Symbol] [nvarchar] (50) NULL,\r\n" +
                "        [取引先ID] [int] NULL ,\r\n" +
                "        [取引先CD] [int] NULL ,\r\n" +
                "        [取引先名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [取引先表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [摘要1] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [摘要2] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [摘要その他] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [借方] [money] NULL ,\r\n" +
                "        [貸方] [money] NULL ,\r\n" +
                "        [残高] [money] NULL  ,\r\n" +
                "  --      [GyoumuNo] [int] NULL,\r\n" +
                "\t\t--[JUkagai_ID] [int] NULL,\r\n" +
                "\t\t--[UkagaiNo] [nvarchar] (12) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "\t\t--[AiteName] [nvarchar] (60) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "\t\t--[acid] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [idcol] [int] NOT NULL IDENTITY\r\n" +
                "    ) ON [PRIMARY]\r\n" +
                "\r\n" +
                "    CREATE TABLE #calcMotoCho (\r\n" +
                "        [id] [int] NULL,\r\n" +
                "        [事業区分ID] [int] NULL ,\r\n" +
                "        [事業区分名] [nvarchar] (30) NULL,\r\n" +
                "        [伝票番号] [int] NULL ,\r\n" +
                "        [証憑番号] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [伝票日付] [date] NULL ,\r\n" +
                "        [集計ID] [int] NULL ,\r\n" +
                "        [TermName] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [Seq] [int] NOT NULL ,\r\n" +
                "        [ItemID] [int] NULL ,\r\n" +
                "        [科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [入力ID] [int] NULL ,\r\n" +
                "        [HojyoID] [int] NULL ,\r\n" +
                "        [HojyoCD] [int] NULL ,\r\n" +
                "        [科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [partnerItemID] [int] NULL,\r\n" +
                "        [相手科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手入力ID] [int] NULL ,\r\n" +
                "        [partnerHojyoID] [int] NULL ,\r\n" +
                "        [partnerHojyoCD] [int] NULL ,\r\n" +
                "        [相手科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [相手補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [正残区分] [int] NULL ,\r\n" +
                "        [貸借区分] [int] NULL ,\r\n" +
                "        [取引区分] [int] NULL ,\r\n" +
                "        [金額] [money] NULL ,\r\n" +
                "        --[税率] [money] NULL ,\r\n" +
                "        --[消費税] [money] NULL ,\r\n" +
                "        [消費税ID] [int] NULL ,\r\n" +
                "        [消費税名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [消費税略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [InvoiceSegType] [int] NULL,\r\n" +
                "        [InvoiceSegName] [nvarchar] (50) NULL,\r\n" +
                "        [InvoiceSegNameShort] [nvarchar] (50) NULL,\r\n" +
                "        [Symbol] [nvarchar] (50) NULL,\r\n" +
                "        [取引先ID] [int] NULL ,\r\n" +
                "        [取引先CD] [int] NULL ,\r\n" +
                "        [取引先名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [取引先表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [摘要1] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [摘要2] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [摘要その他] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [借方] [money] NULL ,\r\n" +
                "        [貸方] [money] NULL ,\r\n" +
                "        [残高] [money] NULL ,\r\n" +
                "        --[GyoumuNo] [int] NULL,\r\n" +
                "        --[UkagaiNo] [nvarchar] (12) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        --[AiteName] [nvarchar] (60) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "\t\t--[acid] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,\r\n" +
                "        [idcol] [int] NOT NULL IDENTITY\r\n" +
                "    ) ON [PRIMARY]\r\n" +
                "\r\n" +
                "    if (@is_A = 1)\r\n" +
                "        insert into #workMotoCho \r\n" +
                "        (\r\n" +
                "            id,\r\n" +
                "            事業区分ID,\r\n" +
                "            事業区分名,\r\n" +
                "            伝票番号,\r\n" +
                "            証憑番号,\r\n" +
                "            伝票日付,\r\n" +
                "            集計ID,\r\n" +
                "            TermName,\r\n" +
                "            Seq,\r\n" +
                "            ItemID,\r\n" +
                "            科目ID,\r\n" +
                "            入力ID,\r\n" +
                "            HojyoID,\r\n" +
                "            HojyoCD,\r\n" +
                "            科目名称,\r\n" +
                "            科目略称,\r\n" +
                "            科目表示用,\r\n" +
                "            補助名称,\r\n" +
                "            補助略称,\r\n" +
                "            partnerItemID,\r\n" +
                "            相手科目ID,\r\n" +
                "            相手入力ID,\r\n" +
                "            partnerHojyoID,\r\n" +
                "            partnerHojyoCD,\r\n" +
                "            相手科目名称,\r\n" +
                "            相手科目略称,\r\n" +
                "            相手科目表示用,\r\n" +
                "            相手補助名称,\r\n" +
                "            相手補助略称,\r\n" +
                "            正残区分,\r\n" +
                "            貸借区分,\r\n" +
                "            取引区分,\r\n" +
                "            金額,\r\n" +
                "            消費税ID,\r\n" +
                "            消費税名称,\r\n" +
                "            消費税略称,\r\n" +
                "            InvoiceSegType,\r\n" +
                "            InvoiceSegName,\r\n" +
                "            InvoiceSegNameShort,\r\n" +
                "            Symbol,\r\n" +
                "            取引先ID,\r\n" +
                "            取引先CD,\r\n" +
                "            取引先名称,\r\n" +
                "            取引先表示用,\r\n" +
                "            摘要1,\r\n" +
                "            摘要2,\r\n" +
                "            摘要その他,\r\n" +
                "            借方,\r\n" +
                "            貸方,\r\n" +
                "            残高\r\n" +
                "        )\r\n" +
                "        exec usp_MotoChoAData @Year, @sub, @opp, @SubSegIDList, @itemIdList, @kamokuLevelList\r\n" +
                "    Else\r\n" +
                "        insert into #workMotoCho\r\n" +
                "        (\r\n" +
                "            id,\r\n" +
                "            事業区分ID,\r\n" +
                "            事業区分名,\r\n" +
                "            伝票番号,\r\n" +
                "            証憑番号,\r\n" +
                "            伝票日付,\r\n" +
                "            集計ID,\r\n" +
                "            TermName,\r\n" +
                "            Seq,\r\n" +
                "            ItemID,\r\n" +
                "            科目ID,\r\n" +
                "            入力ID,\r\n" +
                "            HojyoID,\r\n" +
                "            HojyoCD,\r\n" +
                "            科目名称,\r\n" +
                "            科目略称,\r\n" +
                "            科目表示用,\r\n" +
                "            補助名称,\r\n" +
                "            補助略称,\r\n" +
                "            partnerItemID,\r\n" +
                "            相手科目ID,\r\n" +
                "            相手入力ID,\r\n" +
                "            partnerHojyoID,\r\n" +
                "            partnerHojyoCD,\r\n" +
                "            相手科目名称,\r\n" +
                "            相手科目略称,\r\n" +
                "            相手科目表示用,\r\n" +
                "            相手補助名称,\r\n" +
                "            相手補助略称,\r\n" +
                "            正残区分,\r\n" +
                "            貸借区分,\r\n" +
                "            取引区分,\r\n" +
                "            金額,\r\n" +
                "            消費税ID,\r\n" +
                "            消費税名称,\r\n" +
                "            消費税略称,\r\n" +
                "            InvoiceSegType,\r\n" +
                "            InvoiceSegName,\r\n" +
                "            InvoiceSegNameShort,\r\n" +
                "            Symbol,\r\n" +
                "            取引先ID,\r\n" +
                "            取引先CD,\r\n" +
                "            取引先名称,\r\n" +
                "            取引先表示用,\r\n" +
                "            摘要1,\r\n" +
                "            摘要2 ,\r\n" +
                "            摘要その他,\r\n" +
                "            借方,\r\n" +
                "            貸方,\r\n" +
                "            残高\r\n" +
                "        )\r\n" +
                "        exec usp_MotoChoBData @Year, @sub, @opp, @SubSegIDList, @itemIdList, @kamokuLevelList\r\n" +
                "\r\n" +
                "    /* 伝票日付の消込 */\r\n" +
                "--「cSD」c→cursor S→Slip D→Date\r\n" +
                "    declare @cCD_idcol int\r\n" +
                "    declare @cCD_ItemId int\r\n" +
                "    declare @cCD_HojyoId int\r\n" +
                "    declare @cCD_CalcId int\r\n" +
                "    declare @cCD_SlipDate date\r\n" +
                "\r\n" +
                "    declare @cCD_SaveItemId int = 0\r\n" +
                "    declare @cCD_SaveHojyoId int = 0\r\n" +
                "    declare @cCD_SaveCalcId int = 0\r\n" +
                "    declare @cCD_SaveSlipDate date\r\n" +
                "\r\n" +
                "\t--DECLARE cSD CURSOR FOR SELECT idcol\r\n" +
                "\t--\t\t\t\t\t\t\t, ItemID\r\n" +
                "\t--\t\t\t\t\t\t\t, ISNULL(HojyoID, 0) AS HojyoID\r\n" +
                "\t--\t\t\t\t\t\t\t, 集計ID\r\n" +
                "\t--\t\t\t\t\t\t\t, 伝票日付\r\n" +
                "\t--\t\t\t\t\t\tFROM #workMotoCho\r\n" +
                "\t--\t\t\t\t\t\tWHERE 取引区分 = 1\r\n" +
                "\t--\t\t\t\t\t\tORDER BY ItemID\r\n" +
                "\t--\t\t\t\t\t\t\t, ISNULL(HojyoID, 0)\r\n" +
                "\t--\t\t\t\t\t\t\t, 集計ID\r\n" +
                "\t--\t\t\t\t\t\t\t, 伝票日付\r\n" +
                "\t--\t\t\t\t\t\t\t, 事業区分ID\r\n" +
                "\t--\t\t\t\t\t\t\t, 伝票番号\r\n" +
                "\t--\t\t\t\t\t\t\t, seq\r\n" +
                "\r\n" +
                "    DECLARE cSD CURSOR FOR SELECT idcol\r\n" +
                "                                 , ItemID\r\n" +
                "                                 , ISNULL(HojyoID, 0) AS HojyoID\r\n" +
                "                                 , 集計ID\r\n" +
                "                                 , 伝票日付\r\n" +
                "                             FROM #workMotoCho\r\n" +
                "                             WHERE 取引区分 = 1\r\n" +
                "                             ORDER BY ItemID\r\n" +
                "                                 , ISNULL(HojyoID, 0)\r\n" +
                "                                 , 集計ID\r\n" +
                "                                 , 伝票日付\r\n" +
                "                                 , 事業区分ID\r\n" +
                "                                 , 伝票番号\r\n" +
                "                                 , seq\r\n" +
                "                                 , idcol\r\n" +
                "    OPEN cSD\r\n" +
                "\r\n" +
                "    FETCH cSD INTO @cCD_idcol, @cCD_ItemId, @cCD_HojyoId, @cCD_CalcId, @cCD_SlipDate\r\n" +
                "    WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "\t\t\t--if (@cCD_SaveItemId = @cCD_ItemId or @cCD_SaveItemId = 0)\r\n" +
                "\t\t\t--\tbegin\r\n" +
                "\t\t\t--\t\t--if (@cCD_SaveCalcId = @cCD_CalcId and @cCD_SaveSlipDate = @cCD_SlipDate)\r\n" +
                "\t\t\t--\t\t--\tupdate #workMotoCho set [SlipDateDspStyle] = null where idcol = @cCD_idcol\r\n" +
                "\t\t\t--\t\t--else\r\n" +
                "\t\t\t--\t\t--\tbegin\r\n" +
                "\t\t\t--\t\t--\t\tSET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "\t\t\t--\t\t--\t\tSET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "\t\t\t--\t\t--\tend\r\n" +
                "\r\n" +
                "\t\t\t--\t\tif (@cCD_SaveCalcId <> @cCD_CalcId or @cCD_SaveSlipDate <> @cCD_SlipDate)\r\n" +
                "\t\t\t--\t\t\tbegin\r\n" +
                "\r\n" +
                "\t\t\t--\t\t\t\tupdate #workMotoCho set \r\n" +
                "\t\t\t--\t\t\t\t\t[SlipDateDspStyle] = CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)  \r\n" +
                "\t\t\t--\t\t\t\twhere idcol = @cCD_idcol\r\n" +
                "\r\n" +
                "\t\t\t--\t\t\t\tSET @cCD_SaveItemId = @cCD_ItemId\r\n" +
                "\t\t\t--\t\t\t\tSET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "\t\t\t--\t\t\t\tSET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "\t\t\t--\t\t\tend\r\n" +
                "\t\t\t--\tend\r\n" +
                "\t\t\t--else\r\n" +
                "\t\t\t--\tbegin\r\n" +
                "\t\t\t--\t\tSET @cCD_SaveItemId = @cCD_ItemId\r\n" +
                "\t\t\t--\t\tSET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "\t\t\t--\t\tSET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "\t\t\t--\tend\r\n" +
                "\r\n" +
                "            if (@sub = 0)\r\n" +
                "                begin\r\n" +
                "                    if (@cCD_SaveItemId <> @cCD_ItemId or \r\n" +
                "                        @cCD_SaveCalcId <> @cCD_CalcId or \r\n" +
                "                        @cCD_SaveSlipDate <> @cCD_SlipDate)\r\n" +
                "                        begin\r\n" +
                "                        \r\n" +
                "                            update #workMotoCho set \r\n" +
                "                                [SlipDateDspStyle] = CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)  \r\n" +
                "                            where idcol = @cCD_idcol\r\n" +
                "                            \r\n" +
                "                            SET @cCD_SaveItemId = @cCD_ItemId\r\n" +
                "                            SET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "                            SET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "                        end\r\n" +
                "                    else\r\n" +
                "                        begin\r\n" +
                "                            SET @cCD_SaveItemId = @cCD_ItemId\r\n" +
                "                            SET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "                            SET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "                        end\r\n" +
                "                end\r\n" +
                "            else\r\n" +
                "                begin\r\n" +
                "                    if (@cCD_SaveItemId <> @cCD_ItemId or\r\n" +
                "                        @cCD_SaveHojyoId <> @cCD_HojyoId or\r\n" +
                "                        @cCD_SaveCalcId <> @cCD_CalcId or \r\n" +
                "                        @cCD_SaveSlipDate <> @cCD_SlipDate)\r\n" +
                "                        begin\r\n" +
                "\r\n" +
                "                            update #workMotoCho set\r\n" +
                "                                [SlipDateDspStyle] = CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)\r\n" +
                "                            where idcol = @cCD_idcol\r\n" +
                "\r\n" +
                "                            SET @cCD_SaveItemId = @cCD_ItemId\r\n" +
                "                            SET @cCD_SaveHojyoId = @cCD_HojyoId\r\n" +
                "                            SET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "                            SET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "                        end\r\n" +
                "                    else\r\n" +
                "                        begin\r\n" +
                "                            SET @cCD_SaveItemId = @cCD_ItemId\r\n" +
                "                            SET @cCD_SaveHojyoId = @cCD_HojyoId\r\n" +
                "                            SET @cCD_SaveCalcId = @cCD_CalcId\r\n" +
                "                            SET @cCD_SaveSlipDate = @cCD_SlipDate\r\n" +
                "                        end\r\n" +
                "                end\r\n" +
                "\r\n" +
                "            FETCH cSD INTO @cCD_idcol, @cCD_ItemId, @cCD_HojyoId, @cCD_CalcId, @cCD_SlipDate\r\n" +
                "\r\n" +
                "        End\r\n" +
                "\r\n" +
                "    CLOSE cSD\r\n" +
                "    DEALLOCATE cSD\r\n" +
                "\r\n" +
                "    /* 期間後データの削除 */\r\n" +
                "    delete from #workMotoCho\r\n" +
                "    where @ecalcid < 集計ID\r\n" +
                "        and 取引区分 = 1\r\n" +
                "\r\n" +
                "    if (@sub = 0)\r\n" +
                "        begin\r\n" +
                "            /* 科目を集計するため、補助の前期繰越は不要 */\r\n" +
                "            delete from #workMotoCho\r\n" +
                "            where 0 < ISNULL(HojyoID, 0) and 取引区分 = 0\r\n" +
                "\r\n" +
                "            /* 科目を集計するため、補助の区別は不要 */\r\n" +
                "    --        update #workMotoCho set\r\n" +
                "\t\t\t\t--HojyoID = null,\r\n" +
                "\t\t\t\t--補助名称 = null,\r\n" +
                "\t\t\t\t--補助略称 = null\r\n" +
                "\r\n" +
                "            update #workMotoCho set\r\n" +
                "                HojyoID = null\r\n" +
                "        end\r\n" +
                "    Else\r\n" +
                "        begin\r\n" +
                "            /* 補助科目を集計するため、補助IDのないものは不要 */\r\n" +
                "            --delete from #workMotoCho where 0 < ISNULL(HojyoID, 0) and 取引区分 = 0\r\n" +
                "            delete from #workMotoCho where ISNULL(HojyoID, 0) = 0 and 取引区分 = 0\r\n" +
                "        End\r\n" +
                "\r\n" +
                "--   --\r\n" +
                "--delete from WorkMotoChoData\r\n" +
                "\r\n" +
                "--   insert into WorkMotoChoData\r\n" +
                "--(\r\n" +
                "--\tItemID,\r\n" +
                "--\tHojyoID,\r\n" +
                "--\t事業区分ID,\r\n" +
                "--\tid,\r\n" +
                "--\t伝票日付,\r\n" +
                "--\t集計ID,\r\n" +
                "--\tSeq,\r\n" +
                "--\tpartnerItemID,\r\n" +
                "--\tpartnerHojyoID,\r\n" +
                "--\t貸借区分,\r\n" +
                "--\t金額,\r\n" +
                "--\t消費税ID,\r\n" +
                "--\t取引先ID,\r\n" +
                "--\t摘要1,\r\n" +
                "--\t摘要2,\r\n" +
                "--\t取引区分,\r\n" +
                "--\tbaseItemId\r\n" +
                "--)\r\n" +
                "--select ItemID,\r\n" +
                "--\tHojyoID,\r\n" +
                "--\t事業区分ID,\r\n" +
                "--\t[id],\r\n" +
                "--\t伝票日付,\r\n" +
                "--\t集計ID,\r\n" +
                "--\tSeq,\r\n" +
                "--\tpartnerItemID,\r\n" +
                "--\tpartnerHojyoID,\r\n" +
                "--\t貸借区分,\r\n" +
                "--\t金額,\r\n" +
                "--\t消費税ID,\r\n" +
                "--\t取引先ID,\r\n" +
                "--\t摘要1,\r\n" +
                "--\t摘要2,\r\n" +
                "--\t取引区分,\r\n" +
                "--\tItemID\r\n" +
                "--from #workMotoCho\r\n" +
                "    \r\n" +
                "--/* ***** 相違している箇所 *****  ここから */\r\n" +
                "\r\n" +
                "   -- if (@seg_type <> 0 and @seg_id <> 0)\r\n" +
                "   --     begin\r\n" +
                "\r\n" +
                "   --         /* 不要なデータ（指定区分外）の削除\r\n" +
                "   --         （不要データの削除するくらいならそもそも抽出しなければよいのでは？） */\r\n" +
                "\r\n" +
                "   --         if (@seg_type = 1)\r\n" +
                "   --             begin\r\n" +
                "   --                 /* 事業区分 */\r\n" +
                "   --                 delete from #workMotoCho\r\n" +
                "   --                 where 事業区分ID <> @seg_id\r\n" +
                "   --             End\r\n" +
                "\r\n" +
                "   --         if (@seg_type = 2)\r\n" +
                "   --             begin\r\n" +
                "   --                 /* 会計区分 */\r\n" +
                "   --                 delete from #workMotoCho\r\n" +
                "   --                 where 事業区分ID in (select ID\r\n" +
                "\t\t\t--\t\t\t\t\t\t\tfrom M事業区分\r\n" +
                "\t\t\t--\t\t\t\t\t\t\twhere 会計区分ID <> @seg_id)\r\n" +
                "   --             End\r\n" +
                "\r\n" +
                "   --         if (@seg_type = 3)\r\n" +
                "   --             begin\r\n" +
                "   --                 /* グループ */\r\n" +
                "   --                 delete from #workMotoCho\r\n" +
                "   --                 where 事業区分ID in (select ID\r\n" +
                "\t\t\t--\t\t\t\t\t\t\tfrom M事業区分\r\n" +
                "\t\t\t--\t\t\t\t\t\t\twhere GroupID <> @seg_id)\r\n" +
                "   --             End\r\n" +
                "\r\n" +
                "\t\t\t--if (@seg_type = 4)\r\n" +
                "   --             begin\r\n" +
                "   --                 /* 16年基準 */\r\n" +
                "   --                 delete from #workMotoCho\r\n" +
                "   --                 where 事業区分ID in (select ID\r\n" +
                "\t\t\t--\t\t\t\t\t\t\tfrom M事業区分\r\n" +
                "\t\t\t--\t\t\t\t\t\t\twhere Seg16YearID <> @seg_id)\r\n" +
                "   --             End\r\n" +
                "   --     End\r\n" +
                "\r\n" +
                "--/* ***** 相違している箇所 *****  ここまで */\r\n" +
                "\r\n" +
                "--\r\n" +
                "\r\n" +
                "delete from #workMotoCho where 事業区分ID not in (select val from @SubSegIDList)\r\n" +
                "\r\n" +
                "--\r\n" +
                "    declare @sdate as date\r\n" +
                "\r\n" +
                "    select @sdate = StartDate\r\n" +
                "    from M集計期間\r\n" +
                "    where ID = @scalcid\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    declare @startBalanceId int\r\n" +
                "\r\n" +
                "    select @startBalanceId = ID\r\n" +
                "    from M集計期間\r\n" +
                "    where TermType = 2\r\n" +
                "    and [Year] = @Year\r\n" +
                "\r\n" +
                "--\r\n" +
                "if (@sub = 0)\r\n" +
                "    insert into #calcMotoCho\r\n" +
                "    (\r\n" +
                "        ItemID,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        Seq,\r\n" +
                "        貸借区分,\r\n" +
                "        正残区分,\r\n" +
                "        金額,\r\n" +
                "        消費税ID,\r\n" +
                "        摘要その他,\r\n" +
                "        取引区分,\r\n" +
                "        残高\r\n" +
                "    )\r\n" +
                "    select\r\n" +
                "        ItemID,\r\n" +
                "        @sdate,\r\n" +
                "        @startBalanceId,\r\n" +
                "        0,\r\n" +
                "        正残区分,\r\n" +
                "        正残区分,\r\n" +
                "        正残区分 * sum(貸借区分 * 金額),\r\n" +
                "        0,\r\n" +
                "        ' 繰 越',\r\n" +
                "        0,\r\n" +
                "        isnull(正残区分 * sum(貸借区分 * 金額), 0)\r\n" +
                "    from #workMotoCho\r\n" +
                "    where (取引区分 = 0) or ((@startBalanceId <= 集計ID and 集計ID < @scalcid) and 取引区分 = 1)\r\n" +
                "    group by 正残区分\r\n" +
                "        , ItemID\r\n" +
                "else\r\n" +
                "    insert into #calcMotoCho\r\n" +
                "    (\r\n" +
                "        ItemID,\r\n" +
                "        HojyoID,\r\n" +
                "        HojyoCD,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        Seq,\r\n" +
                "        貸借区分,\r\n" +
                "        正残区分,\r\n" +
                "        金額,\r\n" +
                "        消費税ID,\r\n" +
                "        摘要その他,\r\n" +
                "        取引区分,\r\n" +
                "        残高\r\n" +
                "    )\r\n" +
                "    select\r\n" +
                "        ItemID,\r\n" +
                "        HojyoID,\r\n" +
                "        HojyoCD,\r\n" +
                "        @sdate,\r\n" +
                "        @startBalanceId,\r\n" +
                "        0,\r\n" +
                "        正残区分,\r\n" +
                "        正残区分,\r\n" +
                "        正残区分 * sum(貸借区分 * 金額),\r\n" +
                "        0,\r\n" +
                "        ' 繰 越',\r\n" +
                "        0,\r\n" +
                "        isnull(正残区分 * sum(貸借区分 * 金額), 0)\r\n" +
                "    from #workMotoCho\r\n" +
                "    where (取引区分 = 0) or ((@startBalanceId <= 集計ID and 集計ID < @scalcid) and 取引区分 = 1)\r\n" +
                "    group by 正残区分\r\n" +
                "        , ItemID\r\n" +
                "        , HojyoID\r\n" +
                "        , HojyoCD\r\n" +
                "\r\n" +
                "declare @id int\r\n" +
                "declare @edate date\r\n" +
                "declare @termName nvarchar(10)\r\n" +
                "\r\n" +
                "    if (@excludeNoDataMonth = 0)\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            --2025/01/08 add start\r\n" +
                "            --残高がある科目で決算月～決算月指定した場合に\r\n" +
                "            --月計と累計が表示されない不具合の処置。\r\n" +
                "            declare @conditionsTermType1 tinyint = 0\r\n" +
                "            declare @conditionsTermType2 tinyint = 0\r\n" +
                "\r\n" +
                "            --同一の集計IDであれば決算月も含むようにすればシンプルかつ要件を満たせると思うので、\r\n" +
                "            --以下の判定にした。\r\n" +
                "            --4～4月指定の場合に決算月属性の集計IDを含んだとしても条件合致しないので結果影響はないというスタンス。\r\n" +
                "            if (@scalcid = @ecalcid)\r\n" +
                "                set @conditionsTermType2 = 5\r\n" +
                "            --2025/01/08 add end\r\n" +
                "\r\n" +
                "            /* 月計・累計の抜けを無くすために空のデータを作成する */\r\n" +
                "\r\n" +
                "            --2025/01/08\r\n" +
                "            --AND TermType in (0)\r\n" +
                "            --を\r\n" +
                "            --AND TermType in (@conditionsTermType1, @conditionsTermType2)\r\n" +
                "            --に変更\r\n" +
                "            DECLARE Data CURSOR FOR SELECT ID\r\n" +
                "                                        , EndDate\r\n" +
                "                                        , TermName\r\n" +
                "                                    FROM M集計期間\r\n" +
                "                                    WHERE (@scalcid <= ID AND ID <= @ecalcid)\r\n" +
                "----\t\t\t\t\t\t\t\t\t\tAND TermType in (0, 5)\r\n" +
                "--                                        AND TermType in (0)\r\n" +
                "                                        AND TermType in (@conditionsTermType1, @conditionsTermType2)\r\n" +
                "                                    ORDER BY ID\r\n" +
                "\r\n" +
                "            OPEN Data\r\n" +
                "\r\n" +
                "            FETCH Data INTO @id, @edate, @termName\r\n" +
                "            WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "                begin\r\n" +
                "\r\n" +
                "            \t\t--IF (NOT EXISTS (SELECT * FROM #workMotoCho WHERE 集計ID = @id))\r\n" +
                "            \t\t--\tinsert into #workMotoCho\r\n" +
                "            \t\t--\t(\r\n" +
                "            \t\t--\t\t科目ID,\r\n" +
                "            \t\t--\t\t入力ID,\r\n" +
                "            \t\t--\t\t補助ID,\r\n" +
                "            \t\t--\t\t科目名称,\r\n" +
                "            \t\t--\t\t科目略称,\r\n" +
                "            \t\t--\t\t科目表示用,\r\n" +
                "            \t\t--\t\t補助名称,\r\n" +
                "            \t\t--\t\t補助略称,\r\n" +
                "            \t\t--\t\t事業区分ID,\r\n" +
                "            \t\t--\t\t伝票日付,\r\n" +
                "            \t\t--\t\t集計ID,\r\n" +
                "            \t\t--\t\tTermName,\r\n" +
                "            \t\t--\t\tSeq,\r\n" +
                "            \t\t--\t\t--相手科目ID,\r\n" +
                "            \t\t--\t\t相手補助ID,\r\n" +
                "            \t\t--\t\t貸借区分,\r\n" +
                "            \t\t--\t\t正残区分,\r\n" +
                "            \t\t--\t\t金額,\r\n" +
                "            \t\t--\t\t消費税,\r\n" +
                "            \t\t--\t\t消費税ID, \r\n" +
                "            \t\t--\t\t取引区分,\r\n" +
                "            \t\t--\t\t借方,\r\n" +
                "            \t\t--\t\t貸方,\r\n" +
                "            \t\t--\t\t--残高,\r\n" +
                "            \t\t--\t\tacid\r\n" +
                "            \t\t--\t)\r\n" +
                "            \t\t--\tselect top 1 科目ID,\r\n" +
                "            \t\t--\t\t入力ID,\r\n" +
                "            \t\t--\t\t補助ID,\r\n" +
                "            \t\t--\t\t科目名称,\r\n" +
                "            \t\t--\t\t科目略称,\r\n" +
                "            \t\t--\t\t科目表示用,\r\n" +
                "            \t\t--\t\t補助名称,\r\n" +
                "            \t\t--\t\t補助略称,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t@edate,\r\n" +
                "            \t\t--\t\t@id,\r\n" +
                "            \t\t--\t\t@termName,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t--null,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t正残区分,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t1,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t0,\r\n" +
                "            \t\t--\t\t--null,\r\n" +
                "            \t\t--\t\tacid\r\n" +
                "            \t\t--\tfrom #workMotoCho\r\n" +
                "            \t\t--\tgroup by 正残区分\r\n" +
                "            \t\t--\t\t, 科目ID\r\n" +
                "            \t\t--\t\t, 入力ID\r\n" +
                "            \t\t--\t\t, 補助ID\r\n" +
                "            \t\t--\t\t, 科目名称\r\n" +
                "            \t\t--\t\t, 科目略称\r\n" +
                "            \t\t--\t\t, 科目表示用\r\n" +
                "            \t\t--\t\t, 補助名称\r\n" +
                "            \t\t--\t\t, 補助略称\r\n" +
                "            \t\t--\t\t, acid\r\n" +
                "\r\n" +
                "                    insert into #workMotoCho\r\n" +
                "                    (\r\n" +
                "                        ItemID,\r\n" +
                "                        HojyoID,\r\n" +
                "                        HojyoCD,\r\n" +
                "                        --入力ID,\r\n" +
                "                        伝票日付,\r\n" +
                "                        集計ID,\r\n" +
                "                        Seq,\r\n" +
                "                        正残区分,\r\n" +
                "                        取引区分\r\n" +
                "                        --acid\r\n" +
                "                    )\r\n" +
                "                    select\r\n" +
                "                        ItemID,\r\n" +
                "                        HojyoID,\r\n" +
                "                        HojyoCD,\r\n" +
                "                        --入力ID,\r\n" +
                "                        @edate,\r\n" +
                "                        @id,\r\n" +
                "                        0,\r\n" +
                "                        正残区分,\r\n" +
                "                        1\r\n" +
                "                        --acid\r\n" +
                "                    from #workMotoCho\r\n" +
                "                    group by 正残区分\r\n" +
                "                        , ItemID\r\n" +
                "                        , HojyoID\r\n" +
                "                        , HojyoCD\r\n" +
                "\r\n" +
                "                    FETCH Data INTO @id, @edate, @termName\r\n" +
                "\r\n" +
                "                End\r\n" +
                "\r\n" +
                "            CLOSE Data\r\n" +
                "            DEALLOCATE Data\r\n" +
                "\r\n" +
                "        End\r\n" +
                "\r\n" +
                "    /* 取引区分 = 0 を削除 */\r\n" +
                "    delete from #workMotoCho where 取引区分 = 0\r\n" +
                "\r\n" +
                "    /* 月計・累計の計算 */\r\n" +
                "    declare @termType tinyint\r\n" +
                "\r\n" +
                "    --↓WHERE句を変更（全集計期間を含めないと累計が取れないので）\r\n" +
                "    DECLARE Data CURSOR FOR SELECT ID\r\n" +
                "                                , EndDate\r\n" +
                "                                , TermType\r\n" +
                "                                , TermName\r\n" +
                "                            FROM M集計期間\r\n" +
                "                            --WHERE (@scalcid <= ID AND ID <= @ecalcid)\r\n" +
                "                            WHERE (@startBalanceId <= ID AND ID <= @ecalcid)\r\n" +
                "                                AND TermType in (0, 5)\r\n" +
                "                            ORDER BY ID\r\n" +
                "    OPEN Data\r\n" +
                "\r\n" +
                "    FETCH Data INTO @id, @edate, @termType, @termName\r\n" +
                "    WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            if (@sub = 0)\r\n" +
                "\r\n" +
                "                begin\r\n" +
                "\r\n" +
                "                    /* 月計の計算  取引区分 = 2 */\r\n" +
                "                    insert into #calcMotoCho\r\n" +
                "                    (\r\n" +
                "                        事業区分ID,\r\n" +
                "                        伝票日付,\r\n" +
                "                        集計ID,\r\n" +
                "                        TermName,\r\n" +
                "                        Seq,\r\n" +
                "                        貸借区分,\r\n" +
                "                        正残区分,\r\n" +
                "                        摘要その他,\r\n" +
                "                        取引区分,\r\n" +
                "                        借方,\r\n" +
                "                        貸方,\r\n" +
                "                        ItemID\r\n" +
                "                    )\r\n" +
                "                    select 0,\r\n" +
                "                        @edate,\r\n" +
                "                        @id,\r\n" +
                "                        @termName,\r\n" +
                "                        0,\r\n" +
                "                        0,\r\n" +
                "                        正残区分,\r\n" +
                "                        (case when @termType = 0 then cast(month(@edate) as nvarchar) else @termName end + ' 月 計')  AS 摘要その他,\r\n" +
                "                        2,\r\n" +
                "                        sum(case when 貸借区分 = 1 then 金額 else 0 end),\r\n" +
                "                        sum(case when 貸借区分 = -1 then 金額 else 0 end),\r\n" +
                "                        ItemID\r\n" +
                "                    from #workMotoCho\r\n" +
                "                    where 取引区分 = 1\r\n" +
                "                        and 集計ID = @id\r\n" +
                "                    group by ItemID\r\n" +
                "                        , 正残区分\r\n" +
                "\r\n" +
                "                    /* 累計の計算 取引区分 = 3 */\r\n" +
                "                    insert into #calcMotoCho\r\n" +
                "                    (\r\n" +
                "                        事業区分ID,\r\n" +
                "                        伝票日付,\r\n" +
                "                        集計ID,\r\n" +
                "                        TermName,\r\n" +
                "                        Seq,\r\n" +
                "                        貸借区分,\r\n" +
                "                        正残区分,\r\n" +
                "                        摘要その他,\r\n" +
                "                        取引区分,\r\n" +
                "                        借方,\r\n" +
                "                        貸方,\r\n" +
                "                        ItemID\r\n" +
                "                    )\r\n" +
                "                    select 0,\r\n" +
                "                        @edate,\r\n" +
                "                        @id,\r\n" +
                "                        @termName,\r\n" +
                "                        0,\r\n" +
                "                        0,\r\n" +
                "                        正残区分,\r\n" +
                "                        '累 計',\r\n" +
                "                        3,\r\n" +
                "                        sum(借方),\r\n" +
                "                        sum(貸方),\r\n" +
                "                        ItemID\r\n" +
                "                    from #calcMotoCho\r\n" +
                "                    --from #workMotoCho\r\n" +
                "                    where 取引区分 in (0, 2)\r\n" +
                "                        and 集計ID <= @id\r\n" +
                "                    group by ItemID\r\n" +
                "                        , 正残区分\r\n" +
                "\r\n" +
                "                end\r\n" +
                "            else\r\n" +
                "                begin\r\n" +
                "                    /* 月計の計算  取引区分 = 2 */\r\n" +
                "                    insert into #calcMotoCho\r\n" +
                "                    (\r\n" +
                "                        事業区分ID,\r\n" +
                "                        伝票日付,\r\n" +
                "                        集計ID,\r\n" +
                "                        TermName,\r\n" +
                "                        Seq,\r\n" +
                "                        貸借区分,\r\n" +
                "                        正残区分,\r\n" +
                "                        摘要その他,\r\n" +
                "                        取引区分,\r\n" +
                "                        借方,\r\n" +
                "                        貸方,\r\n" +
                "                        ItemID,\r\n" +
                "                        HojyoID,\r\n" +
                "                        HojyoCD\r\n" +
                "                    )\r\n" +
                "                    select 0,\r\n" +
                "                        @edate,\r\n" +
                "                        @id,\r\n" +
                "                        @termName,\r\n" +
                "                        0,\r\n" +
                "                        0,\r\n" +
                "                        正残区分,\r\n" +
                "                        (case when @termType = 0 then cast(month(@edate) as nvarchar) else @termName end + ' 月 計')  AS 摘要その他,\r\n" +
                "                        2,\r\n" +
                "                        sum(case when 貸借区分 = 1 then 金額 else 0 end),\r\n" +
                "                        sum(case when 貸借区分 = -1 then 金額 else 0 end),\r\n" +
                "                        ItemID,\r\n" +
                "                        HojyoID,\r\n" +
                "                        HojyoCD\r\n" +
                "                    from #workMotoCho\r\n" +
                "                    where 取引区分 = 1\r\n" +
                "                        and 集計ID = @id\r\n" +
                "                    group by ItemID\r\n" +
                "                        , HojyoID\r\n" +
                "                        , HojyoCD\r\n" +
                "                        , 正残区分\r\n" +
                "\r\n" +
                "                    /* 累計の計算 取引区分 = 3 */\r\n" +
                "                    insert into #calcMotoCho\r\n" +
                "                    (\r\n" +
                "                        事業区分ID,\r\n" +
                "                        伝票日付,\r\n" +
                "                        集計ID,\r\n" +
                "                        TermName,\r\n" +
                "                        Seq,\r\n" +
                "                        貸借区分,\r\n" +
                "                        正残区分,\r\n" +
                "                        摘要その他,\r\n" +
                "                        取引区分,\r\n" +
                "                        借方,\r\n" +
                "                        貸方,\r\n" +
                "                        ItemID,\r\n" +
                "                        HojyoID,\r\n" +
                "                        HojyoCD\r\n" +
                "                    )\r\n" +
                "                    select 0,\r\n" +
                "                        @edate,\r\n" +
                "                        @id,\r\n" +
                "                        @termName,\r\n" +
                "                        0,\r\n" +
                "                        0,\r\n" +
                "                        正残区分,\r\n" +
                "                        '累 計',\r\n" +
                "                        3,\r\n" +
                "                        sum(借方),\r\n" +
                "                        sum(貸方),\r\n" +
                "                        ItemID,\r\n" +
                "                        HojyoID,\r\n" +
                "                        HojyoCD\r\n" +
                "                    from #calcMotoCho\r\n" +
                "                    --from #workMotoCho\r\n" +
                "                    where 取引区分 in (0, 2)\r\n" +
                "                        and 集計ID <= @id\r\n" +
                "                    group by ItemID\r\n" +
                "                        , HojyoID\r\n" +
                "                        , HojyoCD\r\n" +
                "                        , 正残区分\r\n" +
                "                end\r\n" +
                "\r\n" +
                "            FETCH Data INTO @id, @edate, @termType, @termName\r\n" +
                "\r\n" +
                "        End\r\n" +
                "\r\n" +
                "    CLOSE Data\r\n" +
                "    DEALLOCATE Data\r\n" +
                "\r\n" +
                "    /* 期間以前データの削除 */\r\n" +
                "    delete from #workMotoCho\r\n" +
                "    where (@startBalanceId <= 集計ID and 集計ID < @scalcid)\r\n" +
                "        and 取引区分 = 1\r\n" +
                "\r\n" +
                "    delete from #calcMotoCho\r\n" +
                "    where (@startBalanceId <= 集計ID and 集計ID < @scalcid)\r\n" +
                "        and 取引区分 IN (2, 3)\r\n" +
                "\r\n" +
                "    /* 一番最後の空行を削除 */\r\n" +
                "    delete from #calcMotoCho\r\n" +
                "    where 取引区分 = 4\r\n" +
                "        and 集計ID IN (select top 1 集計ID\r\n" +
                "                        from #calcMotoCho\r\n" +
                "                        order by 集計ID desc)\r\n" +
                "\r\n" +
                "    /* 作成した累計額のうち 月計のない分については削除する */\r\n" +
                "    delete from #calcMotoCho\r\n" +
                "    where 取引区分 = 3 and idcol not in\r\n" +
                "    (\r\n" +
                "        select c1.idcol\r\n" +
                "        from #calcMotoCho as c1\r\n" +
                "        inner join #calcMotoCho as c2 on c1.ItemID = c2.ItemID\r\n" +
                "            and isnull(c1.HojyoID, 0) = isnull(c2.HojyoID, 0)\r\n" +
                "            and c1.集計ID = c2.集計ID\r\n" +
                "        where c1.取引区分 = 3\r\n" +
                "            and c2.取引区分 = 2\r\n" +
                "    )\r\n" +
                "\r\n" +
                "\t--if @IsDebug = 1\r\n" +
                "\t--\tbegin\r\n" +
                "\t--\t\tdelete from workCalcMotoCho\r\n" +
                "\r\n" +
                "\t--\t\tinsert into workCalcMotoCho\r\n" +
                "\t--\t\tselect * from #calcMotoCho\r\n" +
                "\t--\tend\r\n" +
                "\r\n" +
                "\t----期間内に取引のある科目のみ\r\n" +
                "\t--if @printKamoku = 1\r\n" +
                "\t--\tdelete from #calcMotoCho\r\n" +
                "\t--\twhere acid in\r\n" +
                "\t--\t(\r\n" +
                "\t--\t\tselect acid\r\n" +
                "\t--\t\tfrom #calcMotoCho\r\n" +
                "\t--\t\twhere acid not in (select acid from #calcMotoCho where 取引区分 = 1)\r\n" +
                "\t--\t\tgroup by acid\r\n" +
                "\t--\t)\r\n" +
                "\r\n" +
                "\t----期間内に取引/残高のある科目のみ\r\n" +
                "\t--if @printKamoku = 2\r\n" +
                "\t--\tdelete from #calcMotoCho\r\n" +
                "\t--\twhere acid in\r\n" +
                "\t--\t(\r\n" +
                "\t--\t\tselect acid\r\n" +
                "\t--\t\tfrom #calcMotoCho\r\n" +
                "\t--\t\twhere acid not in (select acid from #calcMotoCho where 取引区分 = 1)\r\n" +
                "\t--\t\tgroup by acid\r\n" +
                "\t--\t)\r\n" +
                "\t--\tor (取引区分 = 0 and 残高 = 0)\r\n" +
                "\r\n" +
                "    /* 前期繰越・前月繰越の累計額部分を消去する */\r\n" +
                "    update #workMotoCho set 借方 = 0, 貸方 = 0 where 取引区分 = 0\r\n" +
                "\r\n" +
                "    /* 月計・累計の抜けを無くすために空のデータを作成する で作成した不要なデータの削除 */\r\n" +
                "    delete from #workMotoCho\r\n" +
                "    where 取引区分 = 1\r\n" +
                "        and id is null\r\n" +
                "        --and 金額 = 0\r\n" +
                "        --and 消費税 = 0\r\n" +
                "        --and 借方 = 0\r\n" +
                "        --and 貸方 = 0\r\n" +
                "\r\n" +
                "    /* 繰越残高の移動 */\r\n" +
                "    insert into #workMotoCho\r\n" +
                "    (\r\n" +
                "        事業区分ID,\r\n" +
                "        伝票番号,\r\n" +
                "        証憑番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        TermName,\r\n" +
                "        Seq,\r\n" +
                "        ItemID,\r\n" +
                "        科目ID,\r\n" +
                "        入力ID,\r\n" +
                "        HojyoID,\r\n" +
                "        HojyoCD,\r\n" +
                "        科目名称,\r\n" +
                "        科目略称,\r\n" +
                "        科目表示用,\r\n" +
                "        補助名称,\r\n" +
                "        補助略称,\r\n" +
                "        partnerItemID,\r\n" +
                "        相手科目ID,\r\n" +
                "        相手入力ID,\r\n" +
                "        partnerHojyoID,\r\n" +
                "        partnerHojyoCD,\r\n" +
                "        相手科目名称,\r\n" +
                "        相手科目略称,\r\n" +
                "        相手科目表示用,\r\n" +
                "        相手補助名称,\r\n" +
                "        相手補助略称,\r\n" +
                "        正残区分,\r\n" +
                "        貸借区分,\r\n" +
                "        取引区分,\r\n" +
                "        金額,\r\n" +
                "        --税率,\r\n" +
                "        --消費税,\r\n" +
                "        消費税ID,\r\n" +
                "        消費税名称,\r\n" +
                "        消費税略称,\r\n" +
                "        InvoiceSegType,\r\n" +
                "        InvoiceSegName,\r\n" +
                "        InvoiceSegNameShort,\r\n" +
                "        Symbol,\r\n" +
                "        取引先ID,\r\n" +
                "        取引先名称,\r\n" +
                "        取引先表示用,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        摘要その他,\r\n" +
                "        借方,\r\n" +
                "        貸方,\r\n" +
                "        残高\r\n" +
                "--      GyoumuNo,\r\n" +
                "--acid\r\n" +
                "    )\r\n" +
                "    select\r\n" +
                "        事業区分ID,\r\n" +
                "        伝票番号,\r\n" +
                "        証憑番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        TermName,\r\n" +
                "        Seq,\r\n" +
                "        ItemID,\r\n" +
                "        科目ID,\r\n" +
                "        入力ID,\r\n" +
                "        HojyoID,\r\n" +
                "        HojyoCD,\r\n" +
                "        科目名称,\r\n" +
                "        科目略称,\r\n" +
                "        科目表示用,\r\n" +
                "        補助名称,\r\n" +
                "        補助略称,\r\n" +
                "        partnerItemID,\r\n" +
                "        相手科目ID,\r\n" +
                "        相手入力ID,\r\n" +
                "        partnerHojyoID,\r\n" +
                "        partnerHojyoCD,\r\n" +
                "        相手科目名称,\r\n" +
                "        相手科目略称,\r\n" +
                "        相手科目表示用,\r\n" +
                "        相手補助名称,\r\n" +
                "        相手補助略称,\r\n" +
                "        正残区分,\r\n" +
                "        貸借区分,\r\n" +
                "        取引区分,\r\n" +
                "        金額,\r\n" +
                "        --税率,\r\n" +
                "        --消費税,\r\n" +
                "        消費税ID,\r\n" +
                "        消費税名称,\r\n" +
                "        消費税略称,\r\n" +
                "        InvoiceSegType,\r\n" +
                "        InvoiceSegName,\r\n" +
                "        InvoiceSegNameShort,\r\n" +
                "        Symbol,\r\n" +
                "        取引先ID,\r\n" +
                "        取引先名称,\r\n" +
                "        取引先表示用,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        摘要その他,\r\n" +
                "        借方,\r\n" +
                "        貸方,\r\n" +
                "        残高\r\n" +
                "  --      GyoumuNo,\r\n" +
                "\t\t--acid\r\n" +
                "    from #calcMotoCho\r\n" +
                "    where 取引区分 = 0\r\n" +
                "\r\n" +
                "    delete from #calcMotoCho where 取引区分 = 0\r\n" +
                "\r\n" +
                "    /* 残高の計算 */\r\n" +
                "    declare wzCursor CURSOR FOR\r\n" +
                "        select idcol\r\n" +
                "            , ItemID\r\n" +
                "            , ISNULL(HojyoID, 0) AS HojyoID\r\n" +
                "            , 集計ID\r\n" +
                "            , 貸借区分\r\n" +
                "            , 正残区分\r\n" +
                "            , 金額\r\n" +
                "            , 取引区分\r\n" +
                "        from #workMotoCho\r\n" +
                "        where 取引区分 in (0, 1)\r\n" +
                "        order by ItemID\r\n" +
                "            , ISNULL(HojyoID, 0)\r\n" +
                "            , 集計ID\r\n" +
                "            , 伝票日付\r\n" +
                "            , 取引区分\r\n" +
                "            , 事業区分ID\r\n" +
                "            , 伝票番号\r\n" +
                "            , idcol\r\n" +
                "\r\n" +
                "    declare @wid as int\r\n" +
                "    declare @witemId as int\r\n" +
                "    declare @whojyoId as int\r\n" +
                "    declare @wcalc as int\r\n" +
                "    declare @wdrcr as int\r\n" +
                "    declare @wdrcr2 as int\r\n" +
                "    declare @wamo as money\r\n" +
                "    declare @wseg as int\r\n" +
                "\r\n" +
                "    declare @crnt_itemId as int\r\n" +
                "    declare @crnt_hojyoId as int\r\n" +
                "    declare @zan as money\r\n" +
                "\r\n" +
                "    set @crnt_itemId = 0\r\n" +
                "    set @crnt_hojyoId = -1\r\n" +
                "    set @zan = 0\r\n" +
                "\r\n" +
                "    open wzCursor\r\n" +
                "    FETCH NEXT FROM wzCursor into @wid, @witemId, @whojyoId, @wcalc, @wdrcr, @wdrcr2, @wamo, @wseg\r\n" +
                "\r\n" +
                "    while @@FETCH_STATUS = 0\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            if (@crnt_itemId <> @witemId or @crnt_hojyoId <> @whojyoId)\r\n" +
                "\r\n" +
                "                begin\r\n" +
                "\r\n" +
                "                    set @zan = @wdrcr * @wdrcr2 * @wamo\r\n" +
                "                    set @crnt_itemId = @witemId\r\n" +
                "                    set @crnt_hojyoId = @whojyoId\r\n" +
                "\r\n" +
                "                End\r\n" +
                "\r\n" +
                "            Else\r\n" +
                "                set @zan = @zan + (@wdrcr * @wdrcr2 * @wamo)\r\n" +
                "\r\n" +
                "                if (@wseg = 1)\r\n" +
                "                    begin\r\n" +
                "                        UPDATE #workMotoCho SET\r\n" +
                "                            借方 = case when @wdrcr = 1 then @wamo else null end,\r\n" +
                "                            貸方 = case when @wdrcr = -1 then @wamo else null end,\r\n" +
                "                            残高 = @zan\r\n" +
                "                        WHERE [idcol] = @wid\r\n" +
                "                    End\r\n" +
                "\r\n" +
                "            FETCH NEXT FROM wzCursor into @wid, @witemId, @whojyoId, @wcalc, @wdrcr, @wdrcr2, @wamo, @wseg\r\n" +
                "\r\n" +
                "        End\r\n" +
                "\r\n" +
                "    Close wzCursor\r\n" +
                "    deallocate wzCursor\r\n" +
                "\r\n" +
                "    /* 結果セットの作成 */\r\n" +
                "    insert into #workMotoCho\r\n" +
                "    (\r\n" +
                "        事業区分ID,\r\n" +
                "        事業区分名,\r\n" +
                "        伝票番号,\r\n" +
                "        証憑番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        TermName,\r\n" +
                "        Seq,\r\n" +
                "        ItemID,\r\n" +
                "        科目ID,\r\n" +
                "        入力ID,\r\n" +
                "        HojyoID,\r\n" +
                "        HojyoCD,\r\n" +
                "        科目名称,\r\n" +
                "        科目略称,\r\n" +
                "        科目表示用,\r\n" +
                "        補助名称,\r\n" +
                "        補助略称,\r\n" +
                "        partnerItemID,\r\n" +
                "        相手科目ID,\r\n" +
                "        相手入力ID,\r\n" +
                "        partnerHojyoID,\r\n" +
                "        partnerHojyoCD,\r\n" +
                "        相手科目名称,\r\n" +
                "        相手科目略称,\r\n" +
                "        相手科目表示用,\r\n" +
                "        相手補助名称,\r\n" +
                "        相手補助略称,\r\n" +
                "        正残区分,\r\n" +
                "        貸借区分,\r\n" +
                "        取引区分,\r\n" +
                "        金額,\r\n" +
                "        消費税ID,\r\n" +
                "        消費税名称,\r\n" +
                "        消費税略称,\r\n" +
                "        InvoiceSegType,\r\n" +
                "        InvoiceSegName,\r\n" +
                "        InvoiceSegNameShort,\r\n" +
                "        Symbol,\r\n" +
                "        取引先ID,\r\n" +
                "        取引先CD,\r\n" +
                "        取引先名称,\r\n" +
                "        取引先表示用,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        摘要その他,\r\n" +
                "        借方,\r\n" +
                "        貸方,\r\n" +
                "        残高\r\n" +
                "    )\r\n" +
                "    select\r\n" +
                "        事業区分ID,\r\n" +
                "        事業区分名,\r\n" +
                "        伝票番号,\r\n" +
                "        証憑番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        TermName,\r\n" +
                "        Seq,\r\n" +
                "        ItemID,\r\n" +
                "        科目ID,\r\n" +
                "        入力ID,\r\n" +
                "        HojyoID,\r\n" +
                "        HojyoCD,\r\n" +
                "        科目名称,\r\n" +
                "        科目略称,\r\n" +
                "        科目表示用,\r\n" +
                "        補助名称,\r\n" +
                "        補助略称,\r\n" +
                "        partnerItemID,\r\n" +
                "        相手科目ID,\r\n" +
                "        相手入力ID,\r\n" +
                "        partnerHojyoID,\r\n" +
                "        partnerHojyoCD,\r\n" +
                "        相手科目名称,\r\n" +
                "        相手科目略称,\r\n" +
                "        相手科目表示用,\r\n" +
                "        相手補助名称,\r\n" +
                "        相手補助略称,\r\n" +
                "        正残区分,\r\n" +
                "        貸借区分,\r\n" +
                "        取引区分,\r\n" +
                "        金額,\r\n" +
                "        消費税ID,\r\n" +
                "        消費税名称,\r\n" +
                "        消費税略称,\r\n" +
                "        InvoiceSegType,\r\n" +
                "        InvoiceSegName,\r\n" +
                "        InvoiceSegNameShort,\r\n" +
                "        Symbol,\r\n" +
                "        取引先ID,\r\n" +
                "        取引先CD,\r\n" +
                "        取引先名称,\r\n" +
                "        取引先表示用,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        摘要その他,\r\n" +
                "        借方,\r\n" +
                "        貸方,\r\n" +
                "        残高\r\n" +
                "    from #calcMotoCho\r\n" +
                "\r\n" +
                "    --期間内に取引のある科目のみ\r\n" +
                "    if @printKamoku = 1\r\n" +
                "        delete from #workMotoCho\r\n" +
                "        where ItemID in\r\n" +
                "        (\r\n" +
                "            select ItemID\r\n" +
                "            from #workMotoCho\r\n" +
                "            where ItemID not in (select ItemID from #workMotoCho where 取引区分 = 1)\r\n" +
                "            group by ItemID\r\n" +
                "        )\r\n" +
                "\r\n" +
                "    --期間内に取引/残高のある科目のみ\r\n" +
                "    if @printKamoku = 2\r\n" +
                "        --\r\n" +
                "        delete from #workMotoCho\r\n" +
                "        where ItemID in\r\n" +
                "        (\r\n" +
                "            select ItemID\r\n" +
                "            from #workMotoCho\r\n" +
                "            where ItemID not in (select ItemID from #workMotoCho where 取引区分 = 1)\r\n" +
                "                and ItemID in (select ItemID from #workMotoCho where 取引区分 = 0 and 残高 = 0)\r\n" +
                "            group by ItemID\r\n" +
                "        )\r\n" +
                "\r\n" +
                " --   /* 月毎の繰越を挿入 */\r\n" +
                " --   declare wzKuri CURSOR FOR\r\n" +
                " --       SELECT ItemID\r\n" +
                "\t--\t\t, isnull(HojyoID, 0)\r\n" +
                "\t--\t    , 集計ID\r\n" +
                " --       FROM #workMotoCho\r\n" +
                " --       WHERE 取引区分 in (2)\r\n" +
                " --       GROUP BY ItemID, HojyoID, 集計ID\r\n" +
                " --       ORDER BY ItemID, HojyoID, 集計ID\r\n" +
                "\r\n" +
                "\t--declare @wzkItemId int\r\n" +
                "\t--declare @wzkHojyoId int\r\n" +
                "\t--declare @wzkCalcId int\r\n" +
                "\r\n" +
                " --   declare @wzk_crntItemId as int\r\n" +
                " --   declare @wzk_crntHojyoId as int\r\n" +
                " --   declare @wzk_zan as money\r\n" +
                "\r\n" +
                " --   set @wzk_crntItemId = 0\r\n" +
                " --   set @wzk_crntHojyoId = -1\r\n" +
                " --   set @wzk_zan = 0\r\n" +
                "\r\n" +
                "\t--declare @wzk_id as int\r\n" +
                "\r\n" +
                " --   open wzKuri\r\n" +
                " --   FETCH NEXT FROM wzKuri into @wzkItemId, @wzkHojyoId, @wzkCalcId\r\n" +
                "\r\n" +
                " --   while @@FETCH_STATUS = 0\r\n" +
                "\r\n" +
                " --       begin\r\n" +
                "\r\n" +
                " --           begin\r\n" +
                "\r\n" +
                "\t--\t\t\t--\r\n" +
                "\t--\t\t\tSELECT top 1 @wzk_id = idcol\r\n" +
                "\t--\t\t\tFROM #workMotoCho\r\n" +
                "\t--\t\t\tWHERE ItemID = @wzkItemId\r\n" +
                "\t--\t\t\t\tAND ISNULL(HojyoID, 0) = @wzkHojyoId\r\n" +
                "\t--\t\t\t\tAND 取引区分 in (0, 1)\r\n" +
                "\t--\t\t\t\tAND 集計ID <= @wzkCalcId\r\n" +
                "\t--\t\t\torder by 集計ID desc\r\n" +
                "\t--\t\t\t\t, 伝票日付 desc\r\n" +
                "\t--\t\t\t\t, 取引区分 desc\r\n" +
                "\t--\t\t\t\t, 事業区分ID desc\r\n" +
                "\t--\t\t\t\t, 伝票番号 desc\r\n" +
                "\t--\t\t\t\t, idcol desc\r\n" +
                "\r\n" +
                "\t--\t\t\t--\r\n" +
                "\t--\t\t\tinsert into #workMotoCho (伝票日付, 集計ID, Seq, ItemID, 入力ID, HojyoID, 正残区分, 貸借区分, 取引区分, 摘要その他, 残高)\r\n" +
                "\t--\t\t\tselect 伝票日付\r\n" +
                "\t--\t\t\t\t, (SELECT ID FROM M集計期間 WHERE (StartDate <= [伝票日付] and [伝票日付] <= EndDate) AND TermType = 0 AND [Year] = @Year)\r\n" +
                "\t--\t\t\t\t, Seq\r\n" +
                "\t--\t\t\t\t, ItemID\r\n" +
                "\t--\t\t\t\t, 入力ID\r\n" +
                "\t--\t\t\t\t, HojyoID\r\n" +
                "\t--\t\t\t\t, 正残区分\r\n" +
                "\t--\t\t\t\t, 貸借区分\r\n" +
                "\t--\t\t\t\t, 取引区分\r\n" +
                "\t--\t\t\t\t, 摘要その他\r\n" +
                "\t--\t\t\t\t, 残高\r\n" +
                "\t--\t\t\tfrom\r\n" +
                "\t--\t\t\t(\r\n" +
                "\t--\t\t\t\tselect dateadd(day, 1, (SELECT EndDate FROM M集計期間 WHERE (StartDate <= [伝票日付] and [伝票日付] <= EndDate) AND TermType = 0 AND [Year] = @Year)) as 伝票日付\r\n" +
                "\t--\t\t\t\t\t--, (SELECT ID FROM M集計期間 WHERE (StartDate <= [伝票日付] and [伝票日付] <= EndDate) AND TermType = 0 AND [Year] = @Year) as [集計ID]\r\n" +
                "\t--\t\t\t\t\t, Seq\r\n" +
                "\t--\t\t\t\t\t, ItemID\r\n" +
                "\t--\t\t\t\t\t, 入力ID\r\n" +
                "\t--\t\t\t\t\t, HojyoID\r\n" +
                "\t--\t\t\t\t\t, 正残区分\r\n" +
                "\t--\t\t\t\t\t, 0 as 貸借区分\r\n" +
                "\t--\t\t\t\t\t, 0 as 取引区分\r\n" +
                "\t--\t\t\t\t\t, ' 繰 越' as 摘要その他\r\n" +
                "\t--\t\t\t\t\t, 残高\r\n" +
                "\t--\t\t\t\tfrom #workMotoCho\r\n" +
                "\t--\t\t\t\twhere idcol = @wzk_id\r\n" +
                "\t--\t\t\t) t\r\n" +
                "\t--\t\t\twhere 伝票日付 is not null\r\n" +
                "\r\n" +
                " --           end\r\n" +
                "\r\n" +
                " --           FETCH NEXT FROM wzKuri into @wzkItemId, @wzkHojyoId, @wzkCalcId\r\n" +
                "\r\n" +
                " --       end\r\n" +
                "\r\n" +
                " --   Close wzKuri\r\n" +
                " --   deallocate wzKuri\r\n" +
                "\r\n" +
                "\t----\r\n" +
                "\t--delete from #workMotoCho where @ecalcid < 集計ID or 集計ID IS NULL\r\n" +
                "\r\n" +
                "\t----\r\n" +
                "\t--update w set\r\n" +
                "\t--\tw.集計ID = m.ID\r\n" +
                "\t--from #workMotoCho w\r\n" +
                "\t--left outer join M集計期間 m on (m.StartDate <= w.伝票日付 and w.伝票日付 <= m.EndDate)\r\n" +
                "\t--\tand m.TermType = 0\r\n" +
                "\t--\tand m.[Year] = @Year\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    if @IsDebug = 1\r\n" +
                "        begin\r\n" +
                "            delete from WorkMotoCho\r\n" +
                "\r\n" +
                "            insert into WorkMotoCho\r\n" +
                "            (\r\n" +
                "                id\r\n" +
                "                , 事業区分ID\r\n" +
                "                , 事業区分名\r\n" +
                "                , 伝票番号\r\n" +
                "                , 証憑番号\r\n" +
                "                , 伝票日付\r\n" +
                "                , SlipDateDspStyle\r\n" +
                "                , 集計ID\r\n" +
                "                --, TermName\r\n" +
                "                , Seq\r\n" +
                "                , ItemID\r\n" +
                "                , 科目ID\r\n" +
                "                , 入力ID\r\n" +
                "                , HojyoID\r\n" +
                "                , HojyoCD\r\n" +
                "                , HojyoCDDspStyle\r\n" +
                "                , 科目名称\r\n" +
                "                , 科目略称\r\n" +
                "                , 科目表示用\r\n" +
                "                , 補助名称\r\n" +
                "                , 補助略称\r\n" +
                "                , partnerItemID\r\n" +
                "                , 相手科目ID\r\n" +
                "                , 相手入力ID\r\n" +
                "                , partnerHojyoID\r\n" +
                "                , partnerHojyoCD\r\n" +
                "                , 相手科目名称\r\n" +
                "                , 相手科目略称\r\n" +
                "                , 相手科目表示用\r\n" +
                "                , 相手補助名称\r\n" +
                "                , 相手補助略称\r\n" +
                "                , 正残区分\r\n" +
                "                , 貸借区分\r\n" +
                "                , 取引区分\r\n" +
                "                , 金額\r\n" +
                "                --, 税率\r\n" +
                "                --, 消費税\r\n" +
                "                , 借消費税ID\r\n" +
                "                , 借消費税名称\r\n" +
                "                , 借消費税略称\r\n" +
                "                , 貸消費税ID\r\n" +
                "                , 貸消費税名称\r\n" +
                "                , 貸消費税略称\r\n" +
                "                , DrInvoiceSegType\r\n" +
                "                , DrInvoiceSegName\r\n" +
                "                , DrInvoiceSegNameShort\r\n" +
                "                , DrSymbol\r\n" +
                "                , CrInvoiceSegType\r\n" +
                "                , CrInvoiceSegName\r\n" +
                "                , CrInvoiceSegNameShort\r\n" +
                "                , CrSymbol\r\n" +
                "                , 取引先ID\r\n" +
                "                , 取引先CD\r\n" +
                "                , 取引先名称\r\n" +
                "                , 取引先表示用\r\n" +
                "                , 摘要1\r\n" +
                "                , 摘要2\r\n" +
                "                , 摘要その他\r\n" +
                "                , 借方\r\n" +
                "                , 貸方\r\n" +
                "                , 残高\r\n" +
                "                --, GyoumuNo\r\n" +
                "                --, JUkagai_ID\r\n" +
                "                --, UkagaiNo\r\n" +
                "                --, AiteName\r\n" +
                "                --, acid\r\n" +
                "                , idcol\r\n" +
                "            )\r\n" +
                "            select id,\r\n" +
                "                事業区分ID,\r\n" +
                "                事業区分名,\r\n" +
                "                伝票番号,\r\n" +
                "                証憑番号,\r\n" +
                "                伝票日付,\r\n" +
                "                --CASE WHEN 取引区分 = 1\r\n" +
                "                --\tTHEN CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)\r\n" +
                "                --\tELSE NULL\r\n" +
                "                --END AS SlipDateDspStyle,\r\n" +
                "                SlipDateDspStyle,\r\n" +
                "                集計ID,\r\n" +
                "                --CASE WHEN @startBalanceId < 集計ID THEN TermName ELSE NULL END AS TermName,\r\n" +
                "                Seq,\r\n" +
                "                w.ItemID,\r\n" +
                "                w.科目ID,\r\n" +
                "                m.入力ID,\r\n" +
                "                ISNULL(HojyoID, 0) AS HojyoID,\r\n" +
                "                --HojyoCD,\r\n" +
                "                CASE WHEN @sub = 0 THEN NULL ELSE HojyoCD END AS HojyoCD,\r\n" +
                "                CASE WHEN 取引区分 = 1 THEN HojyoCD ELSE NULL END HojyoCDDspStyle,\r\n" +
                "                科目名称,\r\n" +
                "                科目略称,\r\n" +
                "                w.科目表示用,\r\n" +
                "                補助名称,\r\n" +
                "                補助略称,\r\n" +
                "                partnerItemID,\r\n" +
                "                相手科目ID,\r\n" +
                "                相手入力ID,\r\n" +
                "                partnerHojyoID,\r\n" +
                "                partnerHojyoCD,\r\n" +
                "                相手科目名称,\r\n" +
                "                相手科目略称,\r\n" +
                "                相手科目表示用,\r\n" +
                "                相手補助名称,\r\n" +
                "                相手補助略称,\r\n" +
                "                w.正残区分,\r\n" +
                "                貸借区分,\r\n" +
                "                取引区分,\r\n" +
                "                金額,\r\n" +
                "                CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税ID ELSE NULL END AS 借消費税ID,\r\n" +
                "                CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税名称 ELSE NULL END AS 借消費税名称,\r\n" +
                "                CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税略称 ELSE NULL END AS 借消費税略称,\r\n" +
                "                CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税ID ELSE NULL END AS 貸消費税ID,\r\n" +
                "                CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税名称 ELSE NULL END AS 貸消費税名称,\r\n" +
                "                CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税略称 ELSE NULL END AS 貸消費税略称,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegType ELSE NULL END AS DrInvoiceSegType,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegName ELSE NULL END AS DrInvoiceSegName,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegNameShort ELSE NULL END AS DrInvoiceSegNameShort,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN Symbol ELSE NULL END AS DrSymbol,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegType ELSE NULL END AS CrInvoiceSegType,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegName ELSE NULL END AS CrInvoiceSegName,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegNameShort ELSE NULL END AS CrInvoiceSegNameShort,\r\n" +
                "                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN Symbol ELSE NULL END AS CrSymbol,\r\n" +
                "                取引先ID,\r\n" +
                "                取引先CD,\r\n" +
                "                取引先名称,\r\n" +
                "                取引先表示用,\r\n" +
                "                摘要1,\r\n" +
                "                摘要2,\r\n" +
                "                摘要その他,\r\n" +
                "                借方,\r\n" +
                "                貸方,\r\n" +
                "                残高,\r\n" +
                "                --CASE WHEN GyoumuNo = 0 THEN NULL ELSE GyoumuNo END AS GyoumuNo,\r\n" +
                "                --JUkagai_ID,\r\n" +
                "                --CASE WHEN UkagaiNo IS NULL THEN CAST(伝票番号 AS nvarchar) ELSE UkagaiNo END AS UkagaiNo,\r\n" +
                "                --AiteName,\r\n" +
                "                --acid,\r\n" +
                "                idcol\r\n" +
                "            from #workMotoCho w\r\n" +
                "            left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
                "\r\n" +
                "        end\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    select id,\r\n" +
                "        事業区分ID,\r\n" +
                "        事業区分名,\r\n" +
                "        伝票番号,\r\n" +
                "        証憑番号,\r\n" +
                "        伝票日付,\r\n" +
                "        --CASE WHEN 取引区分 = 1\r\n" +
                "        --\tTHEN CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)\r\n" +
                "        --\tELSE NULL\r\n" +
                "        --END AS SlipDateDspStyle,\r\n" +
                "        SlipDateDspStyle,\r\n" +
                "        集計ID,\r\n" +
                "        --CASE WHEN @startBalanceId < 集計ID THEN TermName ELSE NULL END AS TermName,\r\n" +
                "        Seq,\r\n" +
                "        w.ItemID,\r\n" +
                "        w.科目ID,\r\n" +
                "        m.入力ID,\r\n" +
                "        --HojyoID,\r\n" +
                "        --HojyoCD,\r\n" +
                "        ISNULL(HojyoID, 0) AS HojyoID,\r\n" +
                "        CASE WHEN @sub = 0 THEN NULL ELSE HojyoCD END AS HojyoCD,\r\n" +
                "        CASE WHEN 取引区分 = 1 THEN HojyoCD ELSE NULL END HojyoCDDspStyle,\r\n" +
                "        科目名称,\r\n" +
                "        科目略称,\r\n" +
                "        w.科目表示用,\r\n" +
                "        補助名称,\r\n" +
                "        補助略称,\r\n" +
                "        partnerItemID,\r\n" +
                "        相手科目ID,\r\n" +
                "        相手入力ID,\r\n" +
                "        partnerHojyoID,\r\n" +
                "        partnerHojyoCD,\r\n" +
                "        相手科目名称,\r\n" +
                "        相手科目略称,\r\n" +
                "        相手科目表示用,\r\n" +
                "        相手補助名称,\r\n" +
                "        相手補助略称,\r\n" +
                "        w.正残区分,\r\n" +
                "        貸借区分,\r\n" +
                "        取引区分,\r\n" +
                "        金額,\r\n" +
                "        CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税ID ELSE NULL END AS 借消費税ID,\r\n" +
                "        CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税名称 ELSE NULL END AS 借消費税名称,\r\n" +
                "        CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税略称 ELSE NULL END AS 借消費税略称,\r\n" +
                "        CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税ID ELSE NULL END AS 貸消費税ID,\r\n" +
                "        CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税名称 ELSE NULL END AS 貸消費税名称,\r\n" +
                "        CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税略称 ELSE NULL END AS 貸消費税略称,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegType ELSE NULL END AS DrInvoiceSegType,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegName ELSE NULL END AS DrInvoiceSegName,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegNameShort ELSE NULL END AS DrInvoiceSegNameShort,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN Symbol ELSE NULL END AS DrSymbol,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegType ELSE NULL END AS CrInvoiceSegType,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegName ELSE NULL END AS CrInvoiceSegName,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegNameShort ELSE NULL END AS CrInvoiceSegNameShort,\r\n" +
                "        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN Symbol ELSE NULL END AS CrSymbol,\r\n" +
                "        取引先ID,\r\n" +
                "        取引先CD,\r\n" +
                "        取引先名称,\r\n" +
                "        取引先表示用,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        摘要その他,\r\n" +
                "        借方,\r\n" +
                "        貸方,\r\n" +
                "        残高,\r\n" +
                "        --CASE WHEN GyoumuNo = 0 THEN NULL ELSE GyoumuNo END AS GyoumuNo,\r\n" +
                "        --JUkagai_ID,\r\n" +
                "        --CASE WHEN UkagaiNo IS NULL THEN CAST(伝票番号 AS nvarchar) ELSE UkagaiNo END AS UkagaiNo,\r\n" +
                "        --AiteName,\r\n" +
                "        --acid,\r\n" +
                "        idcol\r\n" +
                "    from #workMotoCho w\r\n" +
                "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
                "\r\n" +
                "--insert into SqlErrLog ([SqlString],[ProcName]) select 'L', 'usp_MotoCho'\r\n" +
                "\r\n" +
                "    set nocount off\r\n" +
                "--Return\r\n" +
                "\r\n" +
                "--select * from WorkMotoCho\r\n", con, txn);
        }


        #endregion
    }
}
