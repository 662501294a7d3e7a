/*
 * Rebuilds the usp_BudgetBreakdown stored procedure during an environment update: the method
 * assembles the full procedure text in one string and runs it on the connection and transaction
 * its caller supplies. The procedure looks up the budget's year, runs usp_Addup, numbers the
 * requested segments, and loads report lines and per-segment amounts from two base procedures. It
 * then drops repeated and suppressed lines and builds #Print level by level, with nested sort keys
 * and thirteen per-segment money columns. Finally it zero-fills or blanks amounts, indents account
 * names, optionally copies the result to a debug table, and returns #Print.
 */
using System;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
	/// <summary>
	/// 環境更新
	/// 更新スクリプトを作成していない場合はここに記述を追加すること
	/// </summary>
	static partial class UpdateEnvironment
	{
        #region バージョン11.0.12.0への更新

        /// <summary>
        /// 点検用帳票　保留／予備の計算式を見直し
        /// </summary>
        static private void alter_11_0_12_usp_BudgetBreakdown(SqlConnection con, SqlTransaction txn)
        {
            // cmdStr accumulates the whole procedure definition. Every fragment ends with \r\n, so
            // the stored text keeps one piece per line and a T-SQL -- comment inside a fragment
            // ends at that break instead of running into the next fragment.
            string cmdStr = string.Empty;
            #region 点検用帳票　保留／予備の計算式を見直し
            // The first word of the definition comes from generateDDLPrefix, which is called with
            // the procedure name. The rest of this line names [dbo].[usp_BudgetBreakdown], so that
            // name and the string passed to generateDDLPrefix are the same procedure.
            cmdStr = generateDDLPrefix("usp_BudgetBreakdown") + " Procedure [dbo].[usp_BudgetBreakdown]\r\n";
            cmdStr += "(\r\n";
            // All ten parameters are passed on to both base procedures. In this procedure's own
            // body, @BudgetID gives the year and @SegIDList fills #WorkSeg. @PrintKamoku controls
            // the removal of lower accounts, @MoneyPrint the blanking of level-1 amounts,
            // @ReportType the P印刷 rows used for HideMoney, and @IsDebug the debug copy. @SegType,
            // @KamokuSize, @kamokuTypeS and @kamokuTypeE are used only by the base procedures.
            cmdStr += "    @SegType as tinyint,\u3000--1.事業区分 3.事業グループ\r\n";
            cmdStr += "    @KamokuSize as int,\r\n";
            cmdStr += "    @PrintKamoku as int,\r\n";
            cmdStr += "    @MoneyPrint as bit,\r\n";
            cmdStr += "    @ReportType as int,\r\n";
            // A table-valued parameter of type intValueList must be declared READONLY. Its val
            // column is copied into #WorkSeg, where IDENTITY gives each segment the number that
            // chooses its money column.
            cmdStr += "    @SegIDList AS intValueList READONLY,\r\n";
            cmdStr += "    @BudgetID as int,\r\n";
            cmdStr += "    @kamokuTypeS as int,\r\n";
            cmdStr += "    @kamokuTypeE as int,\r\n";
            cmdStr += "    @IsDebug as bit\r\n";
            cmdStr += ") As\r\n";
            // SET NOCOUNT ON suppresses the row-count messages of the many INSERT, UPDATE and
            // DELETE statements below, so the caller is not handed a count for each step before
            // the final result set.
            cmdStr += "    set nocount on\r\n";
            cmdStr += "\r\n";
            cmdStr += "--\r\n";
            // @Year is taken from the B予算 row whose BudGetID equals @BudgetID. If no row matches,
            // @Year stays NULL, usp_Addup receives NULL, and every [Year] = @Year test below is
            // unknown, so the DownKamokuNonPrn deletion then removes nothing.
            cmdStr += "declare @Year smallint\r\n";
            cmdStr += "select @Year = [Year] from B予算 where [BudGetID] = @BudgetID\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --集計\r\n";
            // usp_Addup runs with the year before any work table is filled, so its effects come
            // before the reads made by the two base procedures.
            cmdStr += "    exec dbo.usp_Addup '', @Year\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // #WorkSeg numbers the requested segments. IDENTITY(1,1) assigns id 1, 2, 3 and so on
            // as rows arrive, and that id later decides which of Money1 to Money13 a segment's
            // amount goes into. A temporary table created inside a procedure lives only for that
            // call, so concurrent calls each get their own.
            cmdStr += "    CREATE TABLE [dbo].[#WorkSeg](\r\n";
            cmdStr += "        [id] [int] IDENTITY(1,1),\r\n";
            cmdStr += "        [segId] [int]\r\n";
            cmdStr += "    ) ON [PRIMARY]\r\n";
            cmdStr += "\r\n";
            // Each val in @SegIDList becomes one row. With more than 13 values, segments numbered
            // 14 and up still count toward AmountTotal but never fill a Money column. A value
            // listed twice gets two ids, and each of its detail rows then joins twice in the
            // pivot, counting its amount twice in AmountTotal. An empty list leaves Money1 to
            // Money13 at 0 for every line that has details, while AmountTotal still sums them.
            cmdStr += "    INSERT INTO #WorkSeg (segId)\r\n";
            cmdStr += "    SELECT val FROM @SegIDList\r\n";
            cmdStr += "\r\n";
            cmdStr += "  --  CREATE TABLE [dbo].[#Work](\r\n";
            cmdStr += "\t\t--[ItemID] [int] NULL,\r\n";
            cmdStr += "  --      --[KamokuID] [nvarchar](13) NULL,\r\n";
            cmdStr += "  --      [SubSegID] [int] NULL,\r\n";
            cmdStr += "  --      [Insider] [bit] NULL,\r\n";
            cmdStr += "  --      [Total] [money] NULL,\r\n";
            cmdStr += "  --  ) ON [PRIMARY]\r\n";
            cmdStr += "\r\n";
            cmdStr += "  --  INSERT INTO #Work (ItemID, SubSegID, Insider, Total)\r\n";
            cmdStr += "  --  SELECT Ys.ItemID\r\n";
            cmdStr += "  --      , 事業区分ID\r\n";
            cmdStr += "  --      , Insider\r\n";
            cmdStr += "  --      , Sum(Ys.予算) AS 合計\r\n";
            cmdStr += "  --  FROM B事業区分予算明細 As Ys\r\n";
            cmdStr += "  --  LEFT OUTER JOIN M科目 m ON Ys.ItemID = m.ItemID\r\n";
            cmdStr += "  --  WHERE Ys.BudGetID = BudGetID\r\n";
            cmdStr += "\t\t--AND 事業区分ID IN (SELECT val FROM @SegIDList)\r\n";
            cmdStr += "  --      --AND 事業区分ID IN (SELECT ID FROM M事業区分 WHERE Del = 0)\r\n";
            cmdStr += "  --      --AND ((@kamokuTypeS <= 資負正収支 and 資負正収支 <= @kamokuTypeE) or 資負正収支 = 9)\r\n";
            cmdStr += "  --      AND ((@kamokuTypeS <= 資負正収支 and 資負正収支 <= @kamokuTypeE) or 資負正収支 = 9 or 資負正収支 = 3)\r\n";
            cmdStr += "  --  GROUP BY Ys.ItemID\r\n";
            cmdStr += "  --      , 事業区分ID\r\n";
            cmdStr += "  --      , Insider\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // #WorkPrint holds one row per candidate report line. id is an IDENTITY key assigned
            // in arrival order and is the only link to #WorkPrintDetails. 大中小細 decides which
            // #Print pass takes the row: 1 to 4 each have a pass, and values outside 1 to 6 go to
            // the last one. The name columns, 罫線 and 項目 are carried into #Print unchanged.
            cmdStr += "    CREATE TABLE [dbo].[#WorkPrint](\r\n";
            cmdStr += "        [id] [int] IDENTITY(1,1),\r\n";
            cmdStr += "        [Group1] [nvarchar](3) NULL,\r\n";
            // Group1 and Sort become the leading columns of each #Print row and are the two
            // columns the HideMoney update matches against P印刷. #WorkPrint's own Sort2 text is not
            // carried into #Print; the int Sort2 there is computed afresh.
            cmdStr += "        [Sort] [int] NULL,\r\n";
            cmdStr += "        [Sort2] [nvarchar](30) NULL,\r\n";
            cmdStr += "        [色] [int] NULL,\r\n";
            cmdStr += "        [改頁] [bit] NULL,\r\n";
            cmdStr += "        [金額置換] [int] NULL,\r\n";
            cmdStr += "        [金額加算] [int] NULL,\r\n";
            cmdStr += "        [ItemID] [int] NULL,\r\n";
            cmdStr += "        [科目ID] [nvarchar](13) NULL,\r\n";
            cmdStr += "        [科目性質ID] [tinyint] NULL,\r\n";
            cmdStr += "        [資負正収支] [int] NULL,\r\n";
            cmdStr += "        [大中小細] [int] NULL,\r\n";
            // 金額Null controls the zero fill: on rows where it is 0, amounts still NULL become 0,
            // and on rows with any other value they stay NULL. #Print declares it NOT NULL, so
            // every row that reaches #Print must carry a value.
            cmdStr += "        [金額Null] [int] NULL,\r\n";
            // 項目 selects which KamokuNameN column receives the line's KamokuName in #Print, for
            // values 3 to 9. That copy in turn decides the line's indentation.
            cmdStr += "        [項目] [int] NULL,\r\n";
            cmdStr += "        [科目名] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名1] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名2] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名3] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名4] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名5] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名6] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名7] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名8] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名9] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [科目名10] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [罫線] [nvarchar](4) NULL,\r\n";
            cmdStr += "        [KakoS] [nvarchar](1) NULL,\r\n";
            cmdStr += "        [KakoE] [nvarchar](1) NULL,\r\n";
            cmdStr += "    ) ON [PRIMARY]\r\n";
            cmdStr += "\r\n";
            // #WorkPrintDetails holds the amounts behind report lines. Its id is not an identity
            // but a reference to #WorkPrint.id. SegID is matched against #WorkSeg.segId, and
            // Insider chooses between the Money columns (0) and TotalInsider (1).
            cmdStr += "    CREATE TABLE [dbo].[#WorkPrintDetails](\r\n";
            cmdStr += "        [id] [int] NULL,\r\n";
            cmdStr += "        [SegID] [int] NULL,\r\n";
            cmdStr += "        [ItemID] [int] NULL,\r\n";
            cmdStr += "        [KamokuID] [nvarchar](13) NULL,\r\n";
            cmdStr += "        [Insider] [bit] NULL,\r\n";
            // A plain [decimal] with no precision is decimal(18,0) in SQL Server, so amounts are
            // stored as whole numbers and a fractional value is rounded on insert.
            cmdStr += "        [Amount] [decimal] NULL,\r\n";
            cmdStr += "    ) ON [PRIMARY]\r\n";
            cmdStr += "\r\n";
            cmdStr += "\t--\r\n";
            // INSERT ... EXEC stores the procedure's output, so usp_BudgetBreakdownBaseData must
            // return exactly these 28 columns, in this order and with compatible types. id is left
            // out, so IDENTITY numbers the rows 1, 2, 3 in arrival order. SQL Server does not
            // allow INSERT ... EXEC to nest, so neither the base procedure nor any caller of
            // usp_BudgetBreakdown can capture output this way around it.
            cmdStr += "    INSERT INTO #WorkPrint ([Group1]\r\n";
            cmdStr += "        ,[Sort]\r\n";
            cmdStr += "        ,[Sort2]\r\n";
            cmdStr += "        ,[色]\r\n";
            cmdStr += "        ,[改頁] \r\n";
            cmdStr += "        ,[金額置換]\r\n";
            cmdStr += "        ,[金額加算]\r\n";
            cmdStr += "        ,[ItemID]\r\n";
            cmdStr += "        ,[科目ID]\r\n";
            cmdStr += "        ,[科目性質ID]\r\n";
            cmdStr += "        ,[資負正収支]\r\n";
            cmdStr += "        ,[大中小細]\r\n";
            cmdStr += "        ,[金額Null]\r\n";
            cmdStr += "        ,[項目]\r\n";
            cmdStr += "        ,[科目名]\r\n";
            cmdStr += "        ,[科目名1]\r\n";
            cmdStr += "        ,[科目名2]\r\n";
            cmdStr += "        ,[科目名3]\r\n";
            cmdStr += "        ,[科目名4]\r\n";
            cmdStr += "        ,[科目名5]\r\n";
            cmdStr += "        ,[科目名6]\r\n";
            cmdStr += "        ,[科目名7]\r\n";
            cmdStr += "        ,[科目名8]\r\n";
            cmdStr += "        ,[科目名9]\r\n";
            cmdStr += "        ,[科目名10]\r\n";
            cmdStr += "        ,[罫線]\r\n";
            cmdStr += "        ,[KakoS]\r\n";
            cmdStr += "        ,[KakoE])\r\n";
            // Arguments are passed by position: this procedure's nine values in declaration order,
            // then the literal 0, then @IsDebug. Adding or reordering a parameter of
            // usp_BudgetBreakdownBaseData requires the same change here. @SegIDList can be handed
            // on because a read-only table-valued parameter may be passed to another procedure
            // that declares it READONLY.
            cmdStr += "    exec usp_BudgetBreakdownBaseData @SegType,\r\n";
            cmdStr += "        @KamokuSize,\r\n";
            cmdStr += "        @PrintKamoku,\r\n";
            cmdStr += "        @MoneyPrint,\r\n";
            cmdStr += "        @ReportType,\r\n";
            cmdStr += "        @SegIDList,\r\n";
            cmdStr += "        @BudgetID,\r\n";
            cmdStr += "        @kamokuTypeS,\r\n";
            cmdStr += "        @kamokuTypeE,\r\n";
            // The literal 0 fills the tenth parameter of the base procedure, and the detail call
            // below passes the same 0.
            cmdStr += "        0,\r\n";
            cmdStr += "        @IsDebug\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // The detail procedure must supply id, SegID, ItemID, KamokuID, Insider and Amount in
            // this order. Every pivot below joins its id values to #WorkPrint.id, so they have to
            // refer to the identities just assigned to #WorkPrint. A detail row whose id matches
            // no #WorkPrint row never reaches #Print.
            cmdStr += "    INSERT INTO #WorkPrintDetails ([id]\r\n";
            cmdStr += "        , [SegID]\r\n";
            cmdStr += "        , [ItemID]\r\n";
            cmdStr += "        , [KamokuID]\r\n";
            cmdStr += "        , [Insider]\r\n";
            cmdStr += "        , [Amount])\r\n";
            // Called with the same eleven arguments as the base-data call, including the literal 0
            // in tenth place, so both procedures receive identical selection parameters.
            cmdStr += "    exec usp_BudgetBreakdownBaseDataDetail @SegType,\r\n";
            cmdStr += "        @KamokuSize,\r\n";
            cmdStr += "        @PrintKamoku,\r\n";
            cmdStr += "        @MoneyPrint,\r\n";
            cmdStr += "        @ReportType,\r\n";
            cmdStr += "        @SegIDList,\r\n";
            cmdStr += "        @BudgetID,\r\n";
            cmdStr += "        @kamokuTypeS,\r\n";
            cmdStr += "        @kamokuTypeE,\r\n";
            cmdStr += "        0,\r\n";
            cmdStr += "        @IsDebug\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   --\r\n";
            cmdStr += " --   INSERT INTO [#WorkPrint]\r\n";
            cmdStr += " --   (\r\n";
            cmdStr += " --       [Group1],\r\n";
            cmdStr += " --       [Sort],\r\n";
            cmdStr += " --       [色],\r\n";
            cmdStr += " --       [改頁],\r\n";
            cmdStr += " --       [金額置換],\r\n";
            cmdStr += " --       [金額加算],\r\n";
            cmdStr += " --       [ItemID],\r\n";
            cmdStr += " --       [大中小細],\r\n";
            cmdStr += " --       [金額Null],\r\n";
            cmdStr += " --       [科目名1],\r\n";
            cmdStr += " --       [科目名2],\r\n";
            cmdStr += " --       [科目名3],\r\n";
            cmdStr += " --       [科目名4],\r\n";
            cmdStr += " --       [科目名5],\r\n";
            cmdStr += " --       [科目名6],\r\n";
            cmdStr += " --       [科目名7],\r\n";
            cmdStr += " --       [科目名8],\r\n";
            cmdStr += " --       [罫線]\r\n";
            cmdStr += " --   )\r\n";
            cmdStr += " --   SELECT P印刷.Group1,\r\n";
            cmdStr += " --       P印刷.Sort,\r\n";
            cmdStr += " --       P印刷.色,\r\n";
            cmdStr += " --       P印刷.改頁,\r\n";
            cmdStr += " --       P印刷.金額置換,\r\n";
            cmdStr += " --       P印刷.金額加算,\r\n";
            cmdStr += " --       W集計1.ItemID,\r\n";
            cmdStr += " --       9 AS 大中小細,\r\n";
            cmdStr += " --       CASE WHEN P印刷.金額置換 IS NULL THEN 1 ELSE 0 END AS 金額Null,\r\n";
            cmdStr += " --       P印刷.科目名1,\r\n";
            cmdStr += " --       P印刷.科目名2,\r\n";
            cmdStr += " --       P印刷.科目名3,\r\n";
            cmdStr += " --       P印刷.科目名4,\r\n";
            cmdStr += " --       P印刷.科目名5,\r\n";
            cmdStr += " --       P印刷.科目名6,\r\n";
            cmdStr += " --       P印刷.科目名7,\r\n";
            cmdStr += " --       NULL AS 科目名8,\r\n";
            cmdStr += " --       P印刷.罫線\r\n";
            cmdStr += " --   FROM P印刷 \r\n";
            cmdStr += " --   LEFT OUTER JOIN \r\n";
            cmdStr += " --   (\r\n";
            cmdStr += " --       select ItemID\r\n";
            cmdStr += " --       from #Work\r\n";
            cmdStr += " --       group by ItemID\r\n";
            cmdStr += " --   ) AS W集計1 ON P印刷.金額置換 = W集計1.ItemID\r\n";
            cmdStr += " --   WHERE [Year] = @Year\t\r\n";
            cmdStr += " --       AND 非印刷 = 0\r\n";
            cmdStr += " --       AND P印刷.科目置換 IS NULL\r\n";
            cmdStr += " --       AND P印刷.帳票 = @ReportType\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   declare @Group1 as nvarchar(3)\r\n";
            cmdStr += " --   declare @Sort as int\r\n";
            cmdStr += " --   declare @Field as int\r\n";
            cmdStr += " --   declare @KamokuRep as int\r\n";
            cmdStr += "\t--declare @KamokuRepKamokuId as nvarchar(13)\r\n";
            cmdStr += " --   declare @UtiwakeAbsolute as bit\r\n";
            cmdStr += " --   declare @Size as int\r\n";
            cmdStr += " --   DECLARE @i AS INT\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   --科目置換のあるデータを複写\r\n";
            cmdStr += " --   DECLARE Data CURSOR FOR SELECT Group1,\r\n";
            cmdStr += " --                               P印刷.Sort,\r\n";
            cmdStr += " --                               項目,\r\n";
            cmdStr += " --                               科目置換,\r\n";
            cmdStr += "\t--\t\t\t\t\t\t\t科目ID AS 科目置換_科目ID,\r\n";
            cmdStr += " --                               P印刷.大中小細,\r\n";
            cmdStr += " --                               UtiwakeAbsolute\r\n";
            cmdStr += " --                           FROM P印刷\r\n";
            cmdStr += "\t--\t\t\t\t\t\tLEFT OUTER JOIN M科目 ON P印刷.科目置換 = M科目.ItemID\r\n";
            cmdStr += " --                           WHERE P印刷.[Year] = @Year\t\r\n";
            cmdStr += "\t--\t\t\t\t\t\t    AND 非印刷 = 0\r\n";
            cmdStr += " --                               AND Not P印刷.科目置換 IS NULL\r\n";
            cmdStr += " --                               AND 帳票 =  @ReportType\r\n";
            cmdStr += " --   OPEN Data\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   FETCH Data INTO @Group1, @Sort, @Field, @KamokuRep, @KamokuRepKamokuId, @Size, @UtiwakeAbsolute\r\n";
            cmdStr += " --   WHILE (@@fetch_status = 0)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --       BEGIN\r\n";
            cmdStr += "\r\n";
            cmdStr += " --           IF (@PrintKamoku = 1 AND @UtiwakeAbsolute = 0)\r\n";
            cmdStr += " --               INSERT INTO #WorkPrint\r\n";
            cmdStr += " --               (\r\n";
            cmdStr += " --                   Group1\r\n";
            cmdStr += " --                   , Sort\r\n";
            cmdStr += " --                   , Sort2\r\n";
            cmdStr += " --                   , 改頁\r\n";
            cmdStr += " --                   --, 科目ID\r\n";
            cmdStr += "\t--\t\t\t\t, ItemID\r\n";
            cmdStr += " --                   , 大中小細\r\n";
            cmdStr += " --                   , 金額Null\r\n";
            cmdStr += " --                   , 項目\r\n";
            cmdStr += " --                   , 科目名\r\n";
            cmdStr += " --               )\r\n";
            cmdStr += " --               SELECT DISTINCT @Group1\r\n";
            cmdStr += " --                   , @Sort\r\n";
            cmdStr += " --                   , M科目.Sort AS Sort2\r\n";
            cmdStr += " --                   , 0 AS 改頁\r\n";
            cmdStr += " --                   --, M科目.科目ID AS 科目ID\r\n";
            cmdStr += "\t--\t\t\t\t, M科目.ItemID\r\n";
            cmdStr += " --                   , M科目.大中小細 AS 大中小細\r\n";
            cmdStr += " --                   , 0 AS 金額Null\r\n";
            cmdStr += " --                   --, @Field AS 項目\r\n";
            cmdStr += "\t--\t\t\t\t, M科目.大中小細 - @Size + @Field\r\n";
            cmdStr += " --                   , M科目.名称 AS 科目名\r\n";
            cmdStr += " --               FROM M科目\r\n";
            cmdStr += " --               LEFT OUTER JOIN #Work w ON M科目.ItemID = w.ItemID\r\n";
            cmdStr += " --               WHERE M科目.[Year] = @Year\r\n";
            cmdStr += "\t--\t\t\t    AND 大中小細 BETWEEN @Size AND @KamokuSize\r\n";
            cmdStr += " --                   AND Left(M科目.科目ID, Len(@KamokuRepKamokuId)) = @KamokuRepKamokuId\r\n";
            cmdStr += " --                   AND DspOff = 0\r\n";
            cmdStr += " --                   AND (NOT w.Total IS NULL AND w.Total <> 0)\r\n";
            cmdStr += " --           ELSE\r\n";
            cmdStr += " --               INSERT INTO #WorkPrint\r\n";
            cmdStr += " --               (\r\n";
            cmdStr += " --                   Group1\r\n";
            cmdStr += " --                   , Sort\r\n";
            cmdStr += " --                   , Sort2\r\n";
            cmdStr += " --                   , 改頁\r\n";
            cmdStr += " --                   --, 科目ID\r\n";
            cmdStr += "\t--\t\t\t\t, ItemID\r\n";
            cmdStr += " --                   , 大中小細\r\n";
            cmdStr += " --                   , 金額Null\r\n";
            cmdStr += " --                   , 項目\r\n";
            cmdStr += " --                   , 科目名\r\n";
            cmdStr += " --               )\r\n";
            cmdStr += " --               SELECT DISTINCT @Group1\r\n";
            cmdStr += " --                   , @Sort\r\n";
            cmdStr += " --                   , M科目.Sort AS Sort2\r\n";
            cmdStr += " --                   , 0 AS 改頁\r\n";
            cmdStr += " --                   --, M科目.科目ID AS 科目ID\r\n";
            cmdStr += "\t--\t\t\t\t, M科目.ItemID\r\n";
            cmdStr += " --                   , M科目.大中小細 AS 大中小細\r\n";
            cmdStr += " --                   , 0 AS 金額Null\r\n";
            cmdStr += " --                   --, @Field AS 項目\r\n";
            cmdStr += "\t--\t\t\t\t, M科目.大中小細 - @Size + @Field\r\n";
            cmdStr += " --                   , M科目.名称 AS 科目名\r\n";
            cmdStr += " --               FROM M科目\r\n";
            cmdStr += " --               LEFT OUTER JOIN #Work w ON M科目.ItemID = w.ItemID\r\n";
            cmdStr += " --               WHERE M科目.[Year] = @Year\r\n";
            cmdStr += "\t--\t\t\t    AND 大中小細 BETWEEN @Size AND @KamokuSize\r\n";
            cmdStr += " --                   AND Left(M科目.科目ID, Len(@KamokuRepKamokuId)) = @KamokuRepKamokuId\r\n";
            cmdStr += " --                   AND DspOff = 0\r\n";
            cmdStr += "\r\n";
            cmdStr += " --           FETCH Data INTO @Group1, @Sort, @Field, @KamokuRep, @KamokuRepKamokuId, @Size, @UtiwakeAbsolute\r\n";
            cmdStr += "\r\n";
            cmdStr += " --       END\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   CLOSE Data\r\n";
            cmdStr += " --   DEALLOCATE Data\r\n";
            cmdStr += "\r\n";
            // @id and @ItemID are the fetch targets of the Data cursor that removes repeated
            // lines, so they are declared ahead of it.
            cmdStr += "    declare @id int\r\n";
            cmdStr += " --   --declare @KamokuAdd as nvarchar(13)\r\n";
            cmdStr += " --   --declare @KamokuId as nvarchar(13)\r\n";
            cmdStr += "\t--declare @KamokuAdd as int\r\n";
            cmdStr += "\tdeclare @ItemID as int\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   --区分毎の合計で更新をかけていく\r\n";
            cmdStr += " --   DECLARE Data CURSOR FOR SELECT id,\r\n";
            cmdStr += " --                               金額置換,\r\n";
            cmdStr += " --                               金額加算,\r\n";
            cmdStr += " --                               --科目ID\r\n";
            cmdStr += "\t--\t\t\t\t\t\t\tItemID\r\n";
            cmdStr += " --                           FROM #WorkPrint\r\n";
            cmdStr += " --                           WHERE 金額Null = 0\r\n";
            cmdStr += " --                               AND ((NOT 金額置換 IS NULL AND NOT 金額加算 IS NULL) OR NOT ItemID IS NULL)\r\n";
            cmdStr += " --                           Order By Group1\r\n";
            cmdStr += " --                               , Sort\r\n";
            cmdStr += " --                               --, 科目ID\r\n";
            cmdStr += " --   OPEN Data\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   FETCH Data INTO @id, @KamokuRep, @KamokuAdd, @ItemID\r\n";
            cmdStr += " --   WHILE (@@fetch_status = 0)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --       BEGIN\r\n";
            cmdStr += "\r\n";
            cmdStr += " --           IF (NOT @KamokuRep IS NULL AND NOT @KamokuAdd IS NULL)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --               BEGIN\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                   IF (@SegType = 3)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                       INSERT INTO #WorkPrintDetails ([id]\r\n";
            cmdStr += " --                           , [SegID]\r\n";
            cmdStr += " --                           , [ItemID]\r\n";
            cmdStr += " --                           , [Insider]\r\n";
            cmdStr += " --                           , [Amount])\r\n";
            cmdStr += " --                       SELECT @id\r\n";
            cmdStr += " --                           , GroupID AS SegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += " --                           , SUM(#Work.Total) AS Total\r\n";
            cmdStr += " --                       FROM #Work\r\n";
            cmdStr += " --                       LEFT OUTER JOIN M事業区分 ON #Work.SubSegID = M事業区分.ID AND M事業区分.Del = 0\r\n";
            cmdStr += " --                       WHERE (#Work.ItemID = @KamokuRep OR #Work.ItemID = @KamokuAdd)\r\n";
            cmdStr += " --                       GROUP BY GroupID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                   IF (@SegType = 2)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                       INSERT INTO #WorkPrintDetails ([id]\r\n";
            cmdStr += " --                           , [SegID]\r\n";
            cmdStr += " --                           , [ItemID]\r\n";
            cmdStr += " --                           , [Insider]\r\n";
            cmdStr += " --                           , [Amount])\r\n";
            cmdStr += " --                       SELECT @id\r\n";
            cmdStr += " --                           , 会計区分ID AS SegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += " --                           , SUM(#Work.Total) AS Total\r\n";
            cmdStr += " --                       FROM #Work\r\n";
            cmdStr += " --                       LEFT OUTER JOIN M事業区分 ON #Work.SubSegID = M事業区分.ID AND M事業区分.Del = 0\r\n";
            cmdStr += " --                       WHERE (#Work.ItemID = @KamokuRep OR #Work.ItemID = @KamokuAdd)\r\n";
            cmdStr += " --                       GROUP BY 会計区分ID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                   IF (@SegType = 1)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                       INSERT INTO #WorkPrintDetails\u3000([id]\r\n";
            cmdStr += " --                           , [SegID]\r\n";
            cmdStr += " --                           , [ItemID]\r\n";
            cmdStr += " --                           , [Insider]\r\n";
            cmdStr += " --                           , [Amount])\r\n";
            cmdStr += " --                       SELECT @id\r\n";
            cmdStr += " --                           , SubSegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , Insider\r\n";
            cmdStr += " --                           , SUM(#Work.Total) AS Total\r\n";
            cmdStr += " --                       FROM #Work\r\n";
            cmdStr += " --                       LEFT OUTER JOIN #WorkSeg ON #Work.SubSegID = #WorkSeg.segId\r\n";
            cmdStr += " --                       WHERE (#Work.ItemID = @KamokuRep OR #Work.ItemID = @KamokuAdd)\r\n";
            cmdStr += " --                       GROUP BY SubSegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += " --               END\r\n";
            cmdStr += " --           ELSE\r\n";
            cmdStr += " --               BEGIN\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                   IF (@SegType = 3)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                       INSERT INTO #WorkPrintDetails ([id]\r\n";
            cmdStr += " --                           , [SegID]\r\n";
            cmdStr += " --                           , [ItemID]\r\n";
            cmdStr += " --                           , [Insider]\r\n";
            cmdStr += " --                           , [Amount])\r\n";
            cmdStr += " --                       SELECT @id\r\n";
            cmdStr += " --                           , GroupID AS SegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += " --                           , SUM(#Work.Total) AS Total\r\n";
            cmdStr += " --                       FROM #Work\r\n";
            cmdStr += " --                       LEFT OUTER JOIN M事業区分 ON #Work.SubSegID = M事業区分.ID AND M事業区分.Del = 0\r\n";
            cmdStr += " --                       WHERE #Work.ItemID = @ItemID\r\n";
            cmdStr += " --                       GROUP BY GroupID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                   IF (@SegType = 2)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                       INSERT INTO #WorkPrintDetails ([id]\r\n";
            cmdStr += " --                           , [SegID]\r\n";
            cmdStr += " --                           , [ItemID]\r\n";
            cmdStr += " --                           , [Insider]\r\n";
            cmdStr += " --                           , [Amount])\r\n";
            cmdStr += " --                       SELECT @id\r\n";
            cmdStr += " --                           , 会計区分ID AS SegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += " --                           , SUM(#Work.Total) AS Total\r\n";
            cmdStr += " --                       FROM #Work\r\n";
            cmdStr += " --                       LEFT OUTER JOIN M事業区分 ON #Work.SubSegID = M事業区分.ID AND M事業区分.Del = 0\r\n";
            cmdStr += " --                       WHERE #Work.ItemID = @ItemID\r\n";
            cmdStr += " --                       GROUP BY 会計区分ID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                   IF (@SegType = 1)\r\n";
            cmdStr += "\r\n";
            cmdStr += " --                       INSERT INTO #WorkPrintDetails ([id]\r\n";
            cmdStr += " --                           , [SegID]\r\n";
            cmdStr += " --                           , [ItemID]\r\n";
            cmdStr += " --                           , [Insider]\r\n";
            cmdStr += " --                           , [Amount])\r\n";
            cmdStr += " --                       SELECT @id\r\n";
            cmdStr += " --                           , SubSegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , Insider\r\n";
            cmdStr += " --                           , SUM(#Work.Total) AS Total\r\n";
            cmdStr += " --                       FROM #Work\r\n";
            cmdStr += " --                       LEFT OUTER JOIN #WorkSeg ON #Work.SubSegID = #WorkSeg.segId\r\n";
            cmdStr += " --                       WHERE #Work.ItemID = @ItemID\r\n";
            cmdStr += " --                       GROUP BY SubSegID\r\n";
            cmdStr += " --                           , ItemID\r\n";
            cmdStr += " --                           , #Work.Insider\r\n";
            cmdStr += " --               END\r\n";
            cmdStr += "\r\n";
            cmdStr += " --           FETCH Data INTO @id, @KamokuRep, @KamokuAdd, @ItemID\r\n";
            cmdStr += "\r\n";
            cmdStr += " --       END\r\n";
            cmdStr += " --   CLOSE Data\r\n";
            cmdStr += " --   DEALLOCATE Data\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --不要な行の削除\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --DECLARE @curacid AS nvarchar(13)\r\n";
            // @curItemId is declared without a value and therefore starts as NULL. It holds the
            // ItemID of the last row the loop below kept.
            cmdStr += "\tDECLARE @curItemId AS int\r\n";
            cmdStr += "\r\n";
            // The cursor walks #WorkPrint by Group1, Sort and ItemID, and deletes any row whose
            // ItemID equals that of the row kept just before it, even across a change of Sort.
            // NULL ItemIDs sort first and reset the comparison. Example, in cursor order: (Sort 1,
            // ItemID 10, id 4), (Sort 2, NULL, id 9), (Sort 2, ItemID 10, id 7), (Sort 2, ItemID
            // 10, id 12). id 4 sets 10, id 9 resets to NULL, id 7 is kept and sets 10 again, and
            // id 12 is deleted.
            cmdStr += "    DECLARE Data CURSOR FOR SELECT id,\r\n";
            cmdStr += "                                ItemID\r\n";
            cmdStr += "                            FROM #WorkPrint\r\n";
            cmdStr += "                            ORDER BY Group1, Sort, ItemID\r\n";
            cmdStr += "    OPEN Data\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    FETCH Data INTO @id, @ItemID\r\n";
            cmdStr += "    WHILE (@@fetch_status = 0)\r\n";
            cmdStr += "\r\n";
            cmdStr += "        BEGIN\r\n";
            cmdStr += "\r\n";
            // The IS NOT NULL test is written out because @curItemId = @ItemID is unknown, not
            // true, whenever either side is NULL. The first fetched row therefore always takes the
            // ELSE branch, since @curItemId is still NULL then.
            cmdStr += "            IF (@ItemID IS NOT NULL AND @curItemId = @ItemID)\r\n";
            cmdStr += "                BEGIN\r\n";
            // Only the #WorkPrint row is removed. Its #WorkPrintDetails rows stay, but with no
            // #WorkPrint row to join to they never reach #Print.
            cmdStr += "                    DELETE FROM #WorkPrint WHERE id = @id\r\n";
            cmdStr += "                    --DELETE FROM #WorkPrintDetails WHERE id = @id\r\n";
            cmdStr += "                END\r\n";
            cmdStr += "            ELSE\r\n";
            // Every kept row becomes the new reference, including one with a NULL ItemID, so a
            // NULL row breaks a run of equal ItemIDs.
            cmdStr += "                SET @curItemId = @ItemID\r\n";
            cmdStr += "\r\n";
            // The next FETCH has to stay at the end of the loop body; without it @@fetch_status
            // would remain 0 and the loop would never end.
            cmdStr += "            FETCH Data INTO @id, @ItemID\r\n";
            cmdStr += "\r\n";
            cmdStr += "        END\r\n";
            cmdStr += "\r\n";
            // Closing and deallocating releases the cursor, so the name Data is free again for any
            // later DECLARE in the same scope.
            cmdStr += "    CLOSE Data\r\n";
            cmdStr += "    DEALLOCATE Data\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --下階層の科目を決算書に印刷しないに該当する科目を削除\r\n";
            // When @PrintKamoku is below 3, lines for accounts lying under an account flagged
            // DownKamokuNonPrn = 1 in the same year are removed. With @PrintKamoku 3 or more, or
            // NULL, the test is not true, the block is skipped, and those lines remain.
            cmdStr += "    IF (@PrintKamoku < 3)\r\n";
            cmdStr += "\r\n";
            cmdStr += "        BEGIN\r\n";
            cmdStr += "\r\n";
            // The subquery collects every M科目 row of @Year whose 科目ID begins with a flagged
            // account's 科目ID and whose 大中小細 is strictly greater, and the #WorkPrint rows carrying
            // those ItemIDs are deleted. Example: a flagged account with 科目ID '21' at 大中小細 1
            // removes lines for '2101' at level 2 and '210101' at level 3. The line for '21'
            // itself stays, because its own level is not greater.
            cmdStr += "            DELETE FROM #WorkPrint WHERE ItemID IN\r\n";
            cmdStr += "            (\r\n";
            cmdStr += "                SELECT M科目.ItemID\r\n";
            cmdStr += "                FROM \r\n";
            cmdStr += "                (\r\n";
            cmdStr += "                    SELECT M科目.ItemID\r\n";
            cmdStr += "                        , M科目.科目ID\r\n";
            cmdStr += "                        , M科目.大中小細\r\n";
            cmdStr += "                    FROM M科目\r\n";
            cmdStr += "                    WHERE M科目.[Year] = @Year\r\n";
            cmdStr += "                        AND M科目.DownKamokuNonPrn = 1\r\n";
            cmdStr += "                ) AS Tmp\r\n";
            // LIKE with the flagged 科目ID followed by '%' is a prefix match. The strict level
            // comparison keeps the flagged account, and any account of the same level sharing the
            // prefix, out of the deletion.
            cmdStr += "                INNER JOIN M科目 ON M科目.科目ID LIKE Tmp.科目ID + '%'\r\n";
            cmdStr += "                    AND Tmp.大中小細 < M科目.大中小細\r\n";
            cmdStr += "                WHERE M科目.[Year] = @Year\r\n";
            cmdStr += "            )\r\n";
            cmdStr += "\r\n";
            cmdStr += "            --DELETE FROM #WorkPrintDetails WHERE ItemID IN\r\n";
            cmdStr += "            --(\r\n";
            cmdStr += "            --    SELECT M科目.ItemID\r\n";
            cmdStr += "            --    FROM \r\n";
            cmdStr += "            --    (\r\n";
            cmdStr += "            --        SELECT M科目.ItemID\r\n";
            cmdStr += "            --            , M科目.科目ID\r\n";
            cmdStr += "            --            , M科目.大中小細\r\n";
            cmdStr += "            --        FROM M科目\r\n";
            cmdStr += "            --        WHERE M科目.[Year] = @Year\r\n";
            cmdStr += "            --            AND M科目.DownKamokuNonPrn = 1\r\n";
            cmdStr += "            --    ) AS Tmp\r\n";
            cmdStr += "            --    INNER JOIN M科目 ON M科目.科目ID LIKE Tmp.科目ID + '%'\r\n";
            cmdStr += "            --        AND Tmp.大中小細 < M科目.大中小細\r\n";
            cmdStr += "            --    WHERE M科目.[Year] = @Year\r\n";
            cmdStr += "            --)\r\n";
            cmdStr += "\r\n";
            cmdStr += "        END\r\n";
            cmdStr += "\r\n";
            cmdStr += "   -- --\r\n";
            cmdStr += "   -- IF (@IsDebug = 1)\r\n";
            cmdStr += "   --     BEGIN\r\n";
            cmdStr += "   --         --\r\n";
            cmdStr += "   --         DELETE FROM WorkSettlementBreakdownWorkPrint\r\n";
            cmdStr += "\r\n";
            cmdStr += "   --         INSERT INTO WorkSettlementBreakdownWorkPrint\r\n";
            cmdStr += "\t\t\t--(\r\n";
            cmdStr += "   --             [id]\r\n";
            cmdStr += "   --             ,[Group1]\r\n";
            cmdStr += "   --             ,[Sort]\r\n";
            cmdStr += "   --             ,[Sort2]\r\n";
            cmdStr += "   --             ,[色]\r\n";
            cmdStr += "   --             ,[改頁] \r\n";
            cmdStr += "   --             ,[金額置換]\r\n";
            cmdStr += "   --             ,[金額加算]\r\n";
            cmdStr += "\t\t\t--\t,[ItemID]\r\n";
            cmdStr += "   --             ,[科目ID]\r\n";
            cmdStr += "   --             ,[科目性質ID]\r\n";
            cmdStr += "   --             ,[資負正収支]\r\n";
            cmdStr += "   --             ,[大中小細]\r\n";
            cmdStr += "   --             ,[金額Null]\r\n";
            cmdStr += "   --             ,[項目]\r\n";
            cmdStr += "   --             ,[科目名]\r\n";
            cmdStr += "   --             ,[科目名1]\r\n";
            cmdStr += "   --             ,[科目名2]\r\n";
            cmdStr += "   --             ,[科目名3]\r\n";
            cmdStr += "   --             ,[科目名4]\r\n";
            cmdStr += "   --             ,[科目名5]\r\n";
            cmdStr += "   --             ,[科目名6]\r\n";
            cmdStr += "   --             ,[科目名7]\r\n";
            cmdStr += "   --             ,[科目名8]\r\n";
            cmdStr += "   --             ,[科目名9]\r\n";
            cmdStr += "   --             ,[科目名10]\r\n";
            cmdStr += "   --             ,[罫線]\r\n";
            cmdStr += "   --             ,[KakoS]\r\n";
            cmdStr += "   --             ,[KakoE]\r\n";
            cmdStr += "   --             --,[Budget]\r\n";
            cmdStr += "   --         )\r\n";
            cmdStr += "   --         SELECT id\r\n";
            cmdStr += "\t\t\t--    , Group1\r\n";
            cmdStr += "\t\t\t--\t, Sort\r\n";
            cmdStr += "\t\t\t--\t, Sort2\r\n";
            cmdStr += "\t\t\t--\t, 色\r\n";
            cmdStr += "\t\t\t--\t, 改頁\r\n";
            cmdStr += "\t\t\t--\t, 金額置換\r\n";
            cmdStr += "\t\t\t--\t, 金額加算\r\n";
            cmdStr += "\t\t\t--\t, ItemID\r\n";
            cmdStr += "\t\t\t--\t, 科目ID\r\n";
            cmdStr += "\t\t\t--\t, 科目性質ID\r\n";
            cmdStr += "\t\t\t--\t, 資負正収支\r\n";
            cmdStr += "\t\t\t--\t, 大中小細\r\n";
            cmdStr += "\t\t\t--\t, 金額Null\r\n";
            cmdStr += "\t\t\t--\t, 項目\r\n";
            cmdStr += "\t\t\t--\t, 科目名\r\n";
            cmdStr += "\t\t\t--\t, 科目名1\r\n";
            cmdStr += "\t\t\t--\t, 科目名2\r\n";
            cmdStr += "\t\t\t--\t, 科目名3\r\n";
            cmdStr += "\t\t\t--\t, 科目名4\r\n";
            cmdStr += "\t\t\t--\t, 科目名5\r\n";
            cmdStr += "\t\t\t--\t, 科目名6\r\n";
            cmdStr += "\t\t\t--\t, 科目名7\r\n";
            cmdStr += "\t\t\t--\t, 科目名8\r\n";
            cmdStr += "\t\t\t--\t, 科目名9\r\n";
            cmdStr += "\t\t\t--\t, 科目名10\r\n";
            cmdStr += "\t\t\t--\t, 罫線\r\n";
            cmdStr += "\t\t\t--\t, KakoS\r\n";
            cmdStr += "\t\t\t--\t, KakoE\r\n";
            cmdStr += "\t\t\t--\t--, Budget\r\n";
            cmdStr += "\t\t\t--FROM #WorkPrint\r\n";
            cmdStr += "\r\n";
            cmdStr += "   --         --\r\n";
            cmdStr += "   --         DELETE FROM WorkSettlementBreakdownWorkPrintDetails\r\n";
            cmdStr += "\r\n";
            cmdStr += "   --         INSERT INTO WorkSettlementBreakdownWorkPrintDetails\r\n";
            cmdStr += "\t\t\t--(\r\n";
            cmdStr += "   --             [id]\r\n";
            cmdStr += "   --             ,[SegID]\r\n";
            cmdStr += "   --             ,[ItemID]\r\n";
            cmdStr += "   --             ,[KamokuID]\r\n";
            cmdStr += "   --             ,[Insider]\r\n";
            cmdStr += "   --             ,[Amount]\r\n";
            cmdStr += "\t\t\t--)\r\n";
            cmdStr += "   --         SELECT id\r\n";
            cmdStr += "   --             ,SegID\r\n";
            cmdStr += "\t\t\t--\t,ItemID\r\n";
            cmdStr += "\t\t\t--\t,KamokuID\r\n";
            cmdStr += "\t\t\t--\t,Insider\r\n";
            cmdStr += "\t\t\t--\t,Amount\r\n";
            cmdStr += "\t\t\t--FROM #WorkPrintDetails\r\n";
            cmdStr += "   --     END\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --印刷用--\r\n";
            // #Print is the shape the final SELECT * returns, so adding, removing or reordering a
            // column here changes what the caller receives. The level passes below fill it in
            // order 1, 2, 3, 4 and then the rest. Each later pass joins back to rows already in
            // #Print to copy its parent's sort keys, so the passes cannot be reordered.
            cmdStr += "    CREATE TABLE [dbo].[#Print]\r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        [Group1] [nvarchar](3) NULL,\r\n";
            cmdStr += "        [Sort] [int] NULL,\r\n";
            cmdStr += "        --[Sort2] [nvarchar](30) NULL,\r\n";
            // Sort1 to Sort4 hold a line's position among its siblings at each level. A level-1
            // line fills Sort1, a level-2 line copies its parent's Sort1 and fills Sort2, and so
            // on. Sort2 here is an int, unrelated to #WorkPrint's text Sort2.
            cmdStr += "        [Sort1] [int] NULL,\r\n";
            cmdStr += "        [Sort2] [int] NULL,\r\n";
            cmdStr += "        [Sort3] [int] NULL,\r\n";
            cmdStr += "        [Sort4] [int] NULL,\r\n";
            cmdStr += "        [Sort5] [int] NULL,\r\n";
            cmdStr += "        [Sort6] [int] NULL,\r\n";
            cmdStr += "        [改頁] [bit] NULL,\r\n";
            cmdStr += "        [ItemID] [int] NULL,\r\n";
            cmdStr += "        [KamokuID] [nvarchar](13) NULL,\r\n";
            // 大中小細 and 金額Null are NOT NULL here although nullable in #WorkPrint. Every inserted
            // row must carry both, or that INSERT raises an error.
            cmdStr += "        [大中小細] [int] NOT NULL,\r\n";
            cmdStr += "        [金額Null] [int] NOT NULL,\r\n";
            cmdStr += "        [項目] [int] NULL,\r\n";
            cmdStr += "        [KamokuName] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName1] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName2] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName3] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName4] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName5] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName6] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName7] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName8] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName9] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [KamokuName10] [nvarchar](50) NULL,\r\n";
            cmdStr += "        [罫線] [nvarchar](4) NULL,\r\n";
            cmdStr += "        [KakoS] [nvarchar](1) NULL,\r\n";
            cmdStr += "        [KakoE] [nvarchar](1) NULL,\r\n";
            // Money1 to Money13 take the amounts of the segments whose #WorkSeg id is 1 to 13
            // respectively.
            cmdStr += "        [Money1] [money] NULL,\r\n";
            cmdStr += "        [Money2] [money] NULL,\r\n";
            cmdStr += "        [Money3] [money] NULL,\r\n";
            cmdStr += "        [Money4] [money] NULL,\r\n";
            cmdStr += "        [Money5] [money] NULL,\r\n";
            cmdStr += "        [Money6] [money] NULL,\r\n";
            cmdStr += "        [Money7] [money] NULL,\r\n";
            cmdStr += "        [Money8] [money] NULL,\r\n";
            cmdStr += "        [Money9] [money] NULL,\r\n";
            cmdStr += "        [Money10] [money] NULL,\r\n";
            cmdStr += "        [Money11] [money] NULL,\r\n";
            cmdStr += "        [Money12] [money] NULL,\r\n";
            cmdStr += "        [Money13] [money] NULL,\r\n";
            // AmountInside receives the Insider = 1 total, and AmountTotal receives the sum of all
            // detail amounts for the line, whatever their segment.
            cmdStr += "        [AmountInside] [money] NULL,\r\n";
            cmdStr += "        [AmountTotal] [money] NULL,\r\n";
            cmdStr += "    ) ON [PRIMARY]\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // First pass: only #WorkPrint rows with 大中小細 = 1. Each row takes its amounts from the
            // pivot subquery and its Sort1 from ROW_NUMBER. The later passes look these rows up by
            // ItemID, so this insert has to run first.
            cmdStr += "    INSERT INTO #Print\r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        Group1,\r\n";
            cmdStr += "        Sort,\r\n";
            cmdStr += "        Sort1,\r\n";
            cmdStr += "        改頁,\r\n";
            cmdStr += "        ItemID,\r\n";
            cmdStr += "        KamokuID,\r\n";
            cmdStr += "        大中小細,\r\n";
            cmdStr += "        金額Null,\r\n";
            cmdStr += "        項目,\r\n";
            cmdStr += "        KamokuName,\r\n";
            cmdStr += "        KamokuName1,\r\n";
            cmdStr += "        KamokuName2,\r\n";
            cmdStr += "        KamokuName3,\r\n";
            cmdStr += "        KamokuName4,\r\n";
            cmdStr += "        KamokuName5,\r\n";
            cmdStr += "        KamokuName6,\r\n";
            cmdStr += "        KamokuName7,\r\n";
            cmdStr += "        KamokuName8,\r\n";
            cmdStr += "        KamokuName9,\r\n";
            cmdStr += "        KamokuName10,\r\n";
            cmdStr += "        罫線,\r\n";
            cmdStr += "        Money1,\r\n";
            cmdStr += "        Money2,\r\n";
            cmdStr += "        Money3,\r\n";
            cmdStr += "        Money4,\r\n";
            cmdStr += "        Money5,\r\n";
            cmdStr += "        Money6,\r\n";
            cmdStr += "        Money7,\r\n";
            cmdStr += "        Money8,\r\n";
            cmdStr += "        Money9,\r\n";
            cmdStr += "        Money10,\r\n";
            cmdStr += "        Money11,\r\n";
            cmdStr += "        Money12,\r\n";
            cmdStr += "        Money13,\r\n";
            cmdStr += "        AmountInside,\r\n";
            cmdStr += "        AmountTotal\r\n";
            cmdStr += "    )\r\n";
            cmdStr += "    SELECT Group1\r\n";
            cmdStr += "        , w.Sort\r\n";
            // ROW_NUMBER restarts for each CalcUpItemID and counts in order of the account's Sort
            // in M科目. Example: three level-1 lines sharing one CalcUpItemID, with m.Sort 5, 2 and
            // 9, receive Sort1 values 2, 1 and 3. Lines whose ItemID finds no M科目 row all fall
            // into one NULL partition, and their numbering has no fixed order.
            cmdStr += "        , ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort1\r\n";
            cmdStr += "        , w.改頁\r\n";
            cmdStr += "        , w.ItemID\r\n";
            cmdStr += "        , w.科目ID AS KamokuID\r\n";
            cmdStr += "        , w.大中小細\r\n";
            cmdStr += "        , 金額Null\r\n";
            cmdStr += "        , w.項目\r\n";
            cmdStr += "        , w.科目名 AS KamokuName\r\n";
            cmdStr += "        , 科目名1 AS KamokuName1\r\n";
            cmdStr += "        , 科目名2 AS KamokuName2\r\n";
            cmdStr += "        , 科目名3 AS KamokuName3\r\n";
            cmdStr += "        , 科目名4 AS KamokuName4\r\n";
            cmdStr += "        , 科目名5 AS KamokuName5\r\n";
            cmdStr += "        , 科目名6 AS KamokuName6\r\n";
            cmdStr += "        , 科目名7 AS KamokuName7\r\n";
            cmdStr += "        , 科目名8 AS KamokuName8\r\n";
            cmdStr += "        , 科目名9 AS KamokuName9\r\n";
            cmdStr += "        , 科目名10 AS KamokuName10\r\n";
            cmdStr += "        , 罫線\r\n";
            cmdStr += "        , Money1\r\n";
            cmdStr += "        , Money2\r\n";
            cmdStr += "        , Money3\r\n";
            cmdStr += "        , Money4\r\n";
            cmdStr += "        , Money5\r\n";
            cmdStr += "        , Money6\r\n";
            cmdStr += "        , Money7\r\n";
            cmdStr += "        , Money8\r\n";
            cmdStr += "        , Money9\r\n";
            cmdStr += "        , Money10\r\n";
            cmdStr += "        , Money11\r\n";
            cmdStr += "        , Money12\r\n";
            cmdStr += "        , Money13\r\n";
            // The subquery's TotalInsider goes into AmountInside, because INSERT ... SELECT pairs
            // columns by position, not by name.
            cmdStr += "        , TotalInsider\r\n";
            cmdStr += "        , AmountTotal\r\n";
            // #WorkPrint drives the query. The LEFT OUTER JOIN keeps a line even when it has no
            // detail rows; its Money columns, AmountInside and AmountTotal then come through as
            // NULL and are settled later by the 金額Null-based zero fill.
            cmdStr += "    FROM #WorkPrint w\r\n";
            cmdStr += "    LEFT OUTER JOIN \r\n";
            cmdStr += "    (\r\n";
            // The derived table turns a line's detail rows into one row per #WorkPrint id, each
            // detail row joined to its #WorkSeg entry. Example: with segId 5 at id 1 and segId 8
            // at id 2, the details (SegID 5, Insider 0, 100), (SegID 8, Insider 0, 300) and (SegID
            // 8, Insider 1, 50) give Money1 100, Money2 300, TotalInsider 50 and AmountTotal 450.
            cmdStr += "        SELECT wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            // Each Money column keeps a detail's Amount only when the segment's #WorkSeg id equals
            // that column's number and Insider is 0. Other rows add 0 through the ELSE, so a line
            // that has details but none qualifying gets 0 here, not NULL.
            cmdStr += "            , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            // Insider = 1 amounts go only to TotalInsider and AmountTotal, never to a Money
            // column, whatever their segment. A NULL Insider counts in AmountTotal alone.
            cmdStr += "            , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            // AmountTotal sums every detail row of the line, including rows for segments numbered
            // above 13 or absent from #WorkSeg, so it can exceed Money1 to Money13 plus
            // TotalInsider.
            cmdStr += "            , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += "        FROM #WorkPrintDetails wd\r\n";
            // Because this is a LEFT OUTER JOIN, a detail row whose SegID is missing from #WorkSeg
            // still counts toward AmountTotal (and toward TotalInsider when Insider is 1),
            // although no Money column takes it.
            cmdStr += "        LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += "        --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            // Grouping by wd.id gives at most one aggregate row per report line, which keeps the
            // join back to #WorkPrint one to one.
            cmdStr += "        GROUP BY wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "    ) AS wd ON w.id = wd.id\r\n";
            // M科目 supplies the CalcUpItemID and Sort used for numbering, and the join is on ItemID
            // alone.
            cmdStr += "    left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            // Lines at other levels, and lines whose 大中小細 is NULL, are left to the later passes.
            cmdStr += "    where w.[大中小細] = 1\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // Second pass, 大中小細 = 2. The same pivot supplies the amounts, the parent's Sort1 is
            // copied from #Print, and Sort2 numbers the line among siblings that share its
            // CalcUpItemID. The pass relies on the level-1 rows inserted just above.
            cmdStr += "    INSERT INTO #Print\r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        Group1,\r\n";
            cmdStr += "        Sort,\r\n";
            cmdStr += "        Sort1,\r\n";
            cmdStr += "        Sort2,\r\n";
            cmdStr += "        改頁,\r\n";
            cmdStr += "        ItemID,\r\n";
            cmdStr += "        KamokuID,\r\n";
            cmdStr += "        大中小細,\r\n";
            cmdStr += "        金額Null,\r\n";
            cmdStr += "        項目,\r\n";
            cmdStr += "        KamokuName,\r\n";
            cmdStr += "        KamokuName1,\r\n";
            cmdStr += "        KamokuName2,\r\n";
            cmdStr += "        KamokuName3,\r\n";
            cmdStr += "        KamokuName4,\r\n";
            cmdStr += "        KamokuName5,\r\n";
            cmdStr += "        KamokuName6,\r\n";
            cmdStr += "        KamokuName7,\r\n";
            cmdStr += "        KamokuName8,\r\n";
            cmdStr += "        KamokuName9,\r\n";
            cmdStr += "        KamokuName10,\r\n";
            cmdStr += "        罫線,\r\n";
            cmdStr += "        Money1,\r\n";
            cmdStr += "        Money2,\r\n";
            cmdStr += "        Money3,\r\n";
            cmdStr += "        Money4,\r\n";
            cmdStr += "        Money5,\r\n";
            cmdStr += "        Money6,\r\n";
            cmdStr += "        Money7,\r\n";
            cmdStr += "        Money8,\r\n";
            cmdStr += "        Money9,\r\n";
            cmdStr += "        Money10,\r\n";
            cmdStr += "        Money11,\r\n";
            cmdStr += "        Money12,\r\n";
            cmdStr += "        Money13,\r\n";
            cmdStr += "        AmountInside,\r\n";
            cmdStr += "        AmountTotal\r\n";
            cmdStr += "    )\r\n";
            cmdStr += "    SELECT w.Group1\r\n";
            cmdStr += "        , w.Sort\r\n";
            cmdStr += "        , a.[Sort1]\r\n";
            // Example: two level-2 lines whose CalcUpItemID is the ItemID of a level-1 line with
            // Sort1 3, and whose own m.Sort values are 40 and 10, are stored as (Sort1 3, Sort2 2)
            // and (Sort1 3, Sort2 1). Ordering by Sort1 then Sort2 places them under their parent.
            cmdStr += "        , ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort2\r\n";
            cmdStr += "        , w.改頁\r\n";
            cmdStr += "        , w.ItemID\r\n";
            cmdStr += "        , w.科目ID AS KamokuID\r\n";
            cmdStr += "        , w.大中小細\r\n";
            cmdStr += "        , w.金額Null\r\n";
            cmdStr += "        , w.項目\r\n";
            cmdStr += "        , w.科目名 AS KamokuName\r\n";
            cmdStr += "        , 科目名1 AS KamokuName1\r\n";
            cmdStr += "        , 科目名2 AS KamokuName2\r\n";
            cmdStr += "        , 科目名3 AS KamokuName3\r\n";
            cmdStr += "        , 科目名4 AS KamokuName4\r\n";
            cmdStr += "        , 科目名5 AS KamokuName5\r\n";
            cmdStr += "        , 科目名6 AS KamokuName6\r\n";
            cmdStr += "        , 科目名7 AS KamokuName7\r\n";
            cmdStr += "        , 科目名8 AS KamokuName8\r\n";
            cmdStr += "        , 科目名9 AS KamokuName9\r\n";
            cmdStr += "        , 科目名10 AS KamokuName10\r\n";
            cmdStr += "        , w.罫線\r\n";
            cmdStr += "        , wd.Money1\r\n";
            cmdStr += "        , wd.Money2\r\n";
            cmdStr += "        , wd.Money3\r\n";
            cmdStr += "        , wd.Money4\r\n";
            cmdStr += "        , wd.Money5\r\n";
            cmdStr += "        , wd.Money6\r\n";
            cmdStr += "        , wd.Money7\r\n";
            cmdStr += "        , wd.Money8\r\n";
            cmdStr += "        , wd.Money9\r\n";
            cmdStr += "        , wd.Money10\r\n";
            cmdStr += "        , wd.Money11\r\n";
            cmdStr += "        , wd.Money12\r\n";
            cmdStr += "        , wd.Money13\r\n";
            cmdStr += "        , wd.TotalInsider\r\n";
            cmdStr += "        , wd.AmountTotal\r\n";
            cmdStr += "    FROM #WorkPrint w\r\n";
            cmdStr += "    LEFT OUTER JOIN \r\n";
            cmdStr += "    (\r\n";
            // This pivot is identical to the one in the level-1 pass, and the same text repeats in
            // every pass. A change to how segments or Insider are counted has to be made in each
            // copy, or the levels will disagree.
            cmdStr += "        SELECT wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            cmdStr += "            , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            cmdStr += "            , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += "        FROM #WorkPrintDetails wd\r\n";
            cmdStr += "        LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += "        --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            cmdStr += "        GROUP BY wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "    ) AS wd ON w.id = wd.id\r\n";
            cmdStr += "    left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            // The parent is found by matching the child's CalcUpItemID to an ItemID already in
            // #Print. If no such row exists, for example because the parent line was removed
            // earlier, Sort1 is NULL. If that ItemID appears in more than one #Print row, the
            // child is inserted once per match.
            cmdStr += "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n";
            cmdStr += "    where w.[大中小細] = 2\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --科目名を更新\r\n";
            // These copies of KamokuName into KamokuName5 to KamokuName9 run while #Print holds
            // only level-1 and level-2 rows, so they touch only those. After all passes the same
            // copies run again, with 項目 3 and 4 added, and then cover every row.
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName5 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 5\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName6 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 6\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName7 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 7\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName8 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 8\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName9 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 9\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // Third pass, 大中小細 = 3: copies Sort1 and Sort2 from the parent row and numbers the
            // line as Sort3.
            cmdStr += "    INSERT INTO #Print\r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        Group1,\r\n";
            cmdStr += "        Sort,\r\n";
            cmdStr += "        Sort1,\r\n";
            cmdStr += "        Sort2,\r\n";
            cmdStr += "        Sort3,\r\n";
            cmdStr += "        改頁,\r\n";
            cmdStr += "        ItemID,\r\n";
            cmdStr += "        KamokuID,\r\n";
            cmdStr += "        大中小細,\r\n";
            cmdStr += "        金額Null,\r\n";
            cmdStr += "        項目,\r\n";
            cmdStr += "        KamokuName,\r\n";
            cmdStr += "        KamokuName1,\r\n";
            cmdStr += "        KamokuName2,\r\n";
            cmdStr += "        KamokuName3,\r\n";
            cmdStr += "        KamokuName4,\r\n";
            cmdStr += "        KamokuName5,\r\n";
            cmdStr += "        KamokuName6,\r\n";
            cmdStr += "        KamokuName7,\r\n";
            cmdStr += "        KamokuName8,\r\n";
            cmdStr += "        KamokuName9,\r\n";
            cmdStr += "        KamokuName10,\r\n";
            cmdStr += "        罫線,\r\n";
            cmdStr += "        Money1,\r\n";
            cmdStr += "        Money2,\r\n";
            cmdStr += "        Money3,\r\n";
            cmdStr += "        Money4,\r\n";
            cmdStr += "        Money5,\r\n";
            cmdStr += "        Money6,\r\n";
            cmdStr += "        Money7,\r\n";
            cmdStr += "        Money8,\r\n";
            cmdStr += "        Money9,\r\n";
            cmdStr += "        Money10,\r\n";
            cmdStr += "        Money11,\r\n";
            cmdStr += "        Money12,\r\n";
            cmdStr += "        Money13,\r\n";
            cmdStr += "        AmountInside,\r\n";
            cmdStr += "        AmountTotal\r\n";
            cmdStr += "    )\r\n";
            cmdStr += "    SELECT w.Group1\r\n";
            cmdStr += "        , w.Sort\r\n";
            cmdStr += "        ,a.[Sort1]\r\n";
            cmdStr += "        ,a.[Sort2]\r\n";
            // Sort3 counts the line among the children of its CalcUpItemID, ordered by m.Sort,
            // just as Sort1 and Sort2 do at the higher levels.
            cmdStr += "        , ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort3\r\n";
            cmdStr += "        , w.改頁\r\n";
            cmdStr += "        , w.ItemID\r\n";
            cmdStr += "        , w.科目ID AS KamokuID\r\n";
            cmdStr += "        , w.大中小細\r\n";
            cmdStr += "        , w.金額Null\r\n";
            cmdStr += "        , w.項目\r\n";
            cmdStr += "        , w.科目名 AS KamokuName\r\n";
            cmdStr += "        , 科目名1 AS KamokuName1\r\n";
            cmdStr += "        , 科目名2 AS KamokuName2\r\n";
            cmdStr += "        , 科目名3 AS KamokuName3\r\n";
            cmdStr += "        , 科目名4 AS KamokuName4\r\n";
            cmdStr += "        , 科目名5 AS KamokuName5\r\n";
            cmdStr += "        , 科目名6 AS KamokuName6\r\n";
            cmdStr += "        , 科目名7 AS KamokuName7\r\n";
            cmdStr += "        , 科目名8 AS KamokuName8\r\n";
            cmdStr += "        , 科目名9 AS KamokuName9\r\n";
            cmdStr += "        , 科目名10 AS KamokuName10\r\n";
            cmdStr += "        , w.罫線\r\n";
            cmdStr += "        , wd.Money1\r\n";
            cmdStr += "        , wd.Money2\r\n";
            cmdStr += "        , wd.Money3\r\n";
            cmdStr += "        , wd.Money4\r\n";
            cmdStr += "        , wd.Money5\r\n";
            cmdStr += "        , wd.Money6\r\n";
            cmdStr += "        , wd.Money7\r\n";
            cmdStr += "        , wd.Money8\r\n";
            cmdStr += "        , wd.Money9\r\n";
            cmdStr += "        , wd.Money10\r\n";
            cmdStr += "        , wd.Money11\r\n";
            cmdStr += "        , wd.Money12\r\n";
            cmdStr += "        , wd.Money13\r\n";
            cmdStr += "        , wd.TotalInsider\r\n";
            cmdStr += "        , wd.AmountTotal\r\n";
            cmdStr += "    FROM #WorkPrint w\r\n";
            cmdStr += "    LEFT OUTER JOIN \r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        SELECT wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            cmdStr += "            , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            cmdStr += "            , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += "        FROM #WorkPrintDetails wd\r\n";
            cmdStr += "        LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += "        --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            cmdStr += "        GROUP BY wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "    ) AS wd ON w.id = wd.id\r\n";
            cmdStr += "    left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            // Here the parent can be any #Print row with the matching ItemID, normally a level-2
            // row. If the parent is a level-1 row, its Sort2 is NULL and the child copies that
            // NULL, so the child is ordered by Sort1 and Sort3 alone.
            cmdStr += "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n";
            cmdStr += "    where w.[大中小細] = 3\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // Fourth pass, 大中小細 = 4: copies Sort1 to Sort3 from the parent and numbers the line as
            // Sort4.
            cmdStr += "    INSERT INTO #Print\r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        Group1,\r\n";
            cmdStr += "        Sort,\r\n";
            cmdStr += "        Sort1,\r\n";
            cmdStr += "        Sort2,\r\n";
            cmdStr += "        Sort3,\r\n";
            cmdStr += "        Sort4,\r\n";
            cmdStr += "        改頁,\r\n";
            cmdStr += "        ItemID,\r\n";
            cmdStr += "        KamokuID,\r\n";
            cmdStr += "        大中小細,\r\n";
            cmdStr += "        金額Null,\r\n";
            cmdStr += "        項目,\r\n";
            cmdStr += "        KamokuName,\r\n";
            cmdStr += "        KamokuName1,\r\n";
            cmdStr += "        KamokuName2,\r\n";
            cmdStr += "        KamokuName3,\r\n";
            cmdStr += "        KamokuName4,\r\n";
            cmdStr += "        KamokuName5,\r\n";
            cmdStr += "        KamokuName6,\r\n";
            cmdStr += "        KamokuName7,\r\n";
            cmdStr += "        KamokuName8,\r\n";
            cmdStr += "        KamokuName9,\r\n";
            cmdStr += "        KamokuName10,\r\n";
            cmdStr += "        罫線,\r\n";
            cmdStr += "        Money1,\r\n";
            cmdStr += "        Money2,\r\n";
            cmdStr += "        Money3,\r\n";
            cmdStr += "        Money4,\r\n";
            cmdStr += "        Money5,\r\n";
            cmdStr += "        Money6,\r\n";
            cmdStr += "        Money7,\r\n";
            cmdStr += "        Money8,\r\n";
            cmdStr += "        Money9,\r\n";
            cmdStr += "        Money10,\r\n";
            cmdStr += "        Money11,\r\n";
            cmdStr += "        Money12,\r\n";
            cmdStr += "        Money13,\r\n";
            cmdStr += "        AmountInside,\r\n";
            cmdStr += "        AmountTotal\r\n";
            cmdStr += "    )\r\n";
            cmdStr += "    SELECT w.Group1\r\n";
            cmdStr += "        , w.Sort\r\n";
            cmdStr += "        , a.[Sort1]\r\n";
            cmdStr += "        , a.[Sort2]\r\n";
            cmdStr += "        , a.[Sort3]\r\n";
            // Example: a line that is third by m.Sort among the children of a parent stored with
            // Sort1 2, Sort2 1 and Sort3 4 is stored with Sort1 2, Sort2 1, Sort3 4 and Sort4 3.
            cmdStr += "        , ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort4\r\n";
            cmdStr += "        , w.改頁\r\n";
            cmdStr += "        , w.ItemID\r\n";
            cmdStr += "        , w.科目ID AS KamokuID\r\n";
            cmdStr += "        , w.大中小細\r\n";
            cmdStr += "        , w.金額Null\r\n";
            cmdStr += "        , w.項目\r\n";
            cmdStr += "        , w.科目名 AS KamokuName\r\n";
            cmdStr += "        , 科目名1 AS KamokuName1\r\n";
            cmdStr += "        , 科目名2 AS KamokuName2\r\n";
            cmdStr += "        , 科目名3 AS KamokuName3\r\n";
            cmdStr += "        , 科目名4 AS KamokuName4\r\n";
            cmdStr += "        , 科目名5 AS KamokuName5\r\n";
            cmdStr += "        , 科目名6 AS KamokuName6\r\n";
            cmdStr += "        , 科目名7 AS KamokuName7\r\n";
            cmdStr += "        , 科目名8 AS KamokuName8\r\n";
            cmdStr += "        , 科目名9 AS KamokuName9\r\n";
            cmdStr += "        , 科目名10 AS KamokuName10\r\n";
            cmdStr += "        , w.罫線\r\n";
            cmdStr += "        , wd.Money1\r\n";
            cmdStr += "        , wd.Money2\r\n";
            cmdStr += "        , wd.Money3\r\n";
            cmdStr += "        , wd.Money4\r\n";
            cmdStr += "        , wd.Money5\r\n";
            cmdStr += "        , wd.Money6\r\n";
            cmdStr += "        , wd.Money7\r\n";
            cmdStr += "        , wd.Money8\r\n";
            cmdStr += "        , wd.Money9\r\n";
            cmdStr += "        , wd.Money10\r\n";
            cmdStr += "        , wd.Money11\r\n";
            cmdStr += "        , wd.Money12\r\n";
            cmdStr += "        , wd.Money13\r\n";
            cmdStr += "        , wd.TotalInsider\r\n";
            cmdStr += "        , wd.AmountTotal\r\n";
            cmdStr += "    FROM #WorkPrint w\r\n";
            cmdStr += "    LEFT OUTER JOIN \r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        SELECT wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            cmdStr += "            , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            cmdStr += "            , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += "        FROM #WorkPrintDetails wd\r\n";
            cmdStr += "        LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += "        --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            cmdStr += "        GROUP BY wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "    ) AS wd ON w.id = wd.id\r\n";
            cmdStr += "    left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            cmdStr += "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n";
            cmdStr += "    where w.[大中小細] = 4\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   --\r\n";
            cmdStr += " --   INSERT INTO #Print\r\n";
            cmdStr += " --   (\r\n";
            cmdStr += " --       Group1,\r\n";
            cmdStr += " --       Sort,\r\n";
            cmdStr += " --       Sort1,\r\n";
            cmdStr += "\t--\tSort2,\r\n";
            cmdStr += "\t--\tSort3,\r\n";
            cmdStr += "\t--\tSort4,\r\n";
            cmdStr += "\t--\tSort5,\r\n";
            cmdStr += " --       改頁,\r\n";
            cmdStr += "\t--\tItemID,\r\n";
            cmdStr += " --       KamokuID,\r\n";
            cmdStr += " --       大中小細,\r\n";
            cmdStr += " --       金額Null,\r\n";
            cmdStr += " --       項目,\r\n";
            cmdStr += " --       KamokuName,\r\n";
            cmdStr += " --       KamokuName1,\r\n";
            cmdStr += " --       KamokuName2,\r\n";
            cmdStr += " --       KamokuName3,\r\n";
            cmdStr += " --       KamokuName4,\r\n";
            cmdStr += " --       KamokuName5,\r\n";
            cmdStr += " --       KamokuName6,\r\n";
            cmdStr += " --       KamokuName7,\r\n";
            cmdStr += " --       KamokuName8,\r\n";
            cmdStr += " --       KamokuName9,\r\n";
            cmdStr += " --       KamokuName10,\r\n";
            cmdStr += " --       罫線,\r\n";
            cmdStr += " --       Money1,\r\n";
            cmdStr += " --       Money2,\r\n";
            cmdStr += " --       Money3,\r\n";
            cmdStr += " --       Money4,\r\n";
            cmdStr += " --       Money5,\r\n";
            cmdStr += " --       Money6,\r\n";
            cmdStr += " --       Money7,\r\n";
            cmdStr += " --       Money8,\r\n";
            cmdStr += " --       Money9,\r\n";
            cmdStr += " --       Money10,\r\n";
            cmdStr += " --       Money11,\r\n";
            cmdStr += " --       Money12,\r\n";
            cmdStr += "\t--\tMoney13,\r\n";
            cmdStr += " --       AmountInside,\r\n";
            cmdStr += " --       AmountTotal\r\n";
            cmdStr += " --   )\r\n";
            cmdStr += " --   SELECT w.Group1\r\n";
            cmdStr += " --       , w.Sort\r\n";
            cmdStr += "\t--\t,a.[Sort1]\r\n";
            cmdStr += "\t--\t,a.[Sort2]\r\n";
            cmdStr += "\t--\t,a.[Sort3]\r\n";
            cmdStr += "\t--\t,a.[Sort4]\r\n";
            cmdStr += " --       , ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort5\r\n";
            cmdStr += " --       , w.改頁\r\n";
            cmdStr += "\t--\t, w.ItemID\r\n";
            cmdStr += " --       , w.科目ID AS KamokuID\r\n";
            cmdStr += " --       , w.大中小細\r\n";
            cmdStr += " --       , w.金額Null\r\n";
            cmdStr += " --       , w.項目\r\n";
            cmdStr += " --       , w.科目名 AS KamokuName\r\n";
            cmdStr += " --       , 科目名1 AS KamokuName1\r\n";
            cmdStr += " --       , 科目名2 AS KamokuName2\r\n";
            cmdStr += " --       , 科目名3 AS KamokuName3\r\n";
            cmdStr += " --       , 科目名4 AS KamokuName4\r\n";
            cmdStr += " --       , 科目名5 AS KamokuName5\r\n";
            cmdStr += " --       , 科目名6 AS KamokuName6\r\n";
            cmdStr += " --       , 科目名7 AS KamokuName7\r\n";
            cmdStr += " --       , 科目名8 AS KamokuName8\r\n";
            cmdStr += " --       , 科目名9 AS KamokuName9\r\n";
            cmdStr += " --       , 科目名10 AS KamokuName10\r\n";
            cmdStr += " --       , w.罫線\r\n";
            cmdStr += " --       , wd.Money1\r\n";
            cmdStr += " --       , wd.Money2\r\n";
            cmdStr += " --       , wd.Money3\r\n";
            cmdStr += " --       , wd.Money4\r\n";
            cmdStr += " --       , wd.Money5\r\n";
            cmdStr += " --       , wd.Money6\r\n";
            cmdStr += " --       , wd.Money7\r\n";
            cmdStr += " --       , wd.Money8\r\n";
            cmdStr += " --       , wd.Money9\r\n";
            cmdStr += " --       , wd.Money10\r\n";
            cmdStr += " --       , wd.Money11\r\n";
            cmdStr += " --       , wd.Money12\r\n";
            cmdStr += "\t--\t, wd.Money13\r\n";
            cmdStr += " --       , wd.TotalInsider\r\n";
            cmdStr += " --       , wd.AmountTotal\r\n";
            cmdStr += " --   FROM #WorkPrint w\r\n";
            cmdStr += " --   LEFT OUTER JOIN \r\n";
            cmdStr += " --   (\r\n";
            cmdStr += " --       SELECT wd.id\r\n";
            cmdStr += " --           --, KamokuID\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += "\t--\t\t, SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "\t--\t\t, SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            cmdStr += " --           , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            cmdStr += " --           , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += " --       FROM #WorkPrintDetails wd\r\n";
            cmdStr += " --       LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += " --       --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            cmdStr += " --       GROUP BY wd.id\r\n";
            cmdStr += " --           --, KamokuID\r\n";
            cmdStr += " --   ) AS wd ON w.id = wd.id\r\n";
            cmdStr += "\t--left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            cmdStr += "\t--left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n";
            cmdStr += "\t--where w.[大中小細] = 5\r\n";
            cmdStr += "\r\n";
            cmdStr += " --   --\r\n";
            cmdStr += " --   INSERT INTO #Print\r\n";
            cmdStr += " --   (\r\n";
            cmdStr += " --       Group1,\r\n";
            cmdStr += " --       Sort,\r\n";
            cmdStr += " --       Sort1,\r\n";
            cmdStr += "\t--\tSort2,\r\n";
            cmdStr += "\t--\tSort3,\r\n";
            cmdStr += "\t--\tSort4,\r\n";
            cmdStr += "\t--\tSort5,\r\n";
            cmdStr += "\t--\tSort6,\r\n";
            cmdStr += " --       改頁,\r\n";
            cmdStr += "\t--\tItemID,\r\n";
            cmdStr += " --       KamokuID,\r\n";
            cmdStr += " --       大中小細,\r\n";
            cmdStr += " --       金額Null,\r\n";
            cmdStr += " --       項目,\r\n";
            cmdStr += " --       KamokuName,\r\n";
            cmdStr += " --       KamokuName1,\r\n";
            cmdStr += " --       KamokuName2,\r\n";
            cmdStr += " --       KamokuName3,\r\n";
            cmdStr += " --       KamokuName4,\r\n";
            cmdStr += " --       KamokuName5,\r\n";
            cmdStr += " --       KamokuName6,\r\n";
            cmdStr += " --       KamokuName7,\r\n";
            cmdStr += " --       KamokuName8,\r\n";
            cmdStr += " --       KamokuName9,\r\n";
            cmdStr += " --       KamokuName10,\r\n";
            cmdStr += " --       罫線,\r\n";
            cmdStr += " --       Money1,\r\n";
            cmdStr += " --       Money2,\r\n";
            cmdStr += " --       Money3,\r\n";
            cmdStr += " --       Money4,\r\n";
            cmdStr += " --       Money5,\r\n";
            cmdStr += " --       Money6,\r\n";
            cmdStr += " --       Money7,\r\n";
            cmdStr += " --       Money8,\r\n";
            cmdStr += " --       Money9,\r\n";
            cmdStr += " --       Money10,\r\n";
            cmdStr += " --       Money11,\r\n";
            cmdStr += " --       Money12,\r\n";
            cmdStr += "\t--\tMoney13,\r\n";
            cmdStr += " --       AmountInside,\r\n";
            cmdStr += " --       AmountTotal\r\n";
            cmdStr += " --   )\r\n";
            cmdStr += " --   SELECT w.Group1\r\n";
            cmdStr += " --       , w.Sort\r\n";
            cmdStr += "\t--\t,a.[Sort1]\r\n";
            cmdStr += "\t--\t,a.[Sort2]\r\n";
            cmdStr += "\t--\t,a.[Sort3]\r\n";
            cmdStr += "\t--\t,a.[Sort4]\r\n";
            cmdStr += "\t--\t,a.[Sort5]\r\n";
            cmdStr += " --       , ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort6\r\n";
            cmdStr += " --       , w.改頁\r\n";
            cmdStr += "\t--\t, w.ItemID\r\n";
            cmdStr += " --       , w.科目ID AS KamokuID\r\n";
            cmdStr += " --       , w.大中小細\r\n";
            cmdStr += " --       , w.金額Null\r\n";
            cmdStr += " --       , w.項目\r\n";
            cmdStr += " --       , w.科目名 AS KamokuName\r\n";
            cmdStr += " --       , 科目名1 AS KamokuName1\r\n";
            cmdStr += " --       , 科目名2 AS KamokuName2\r\n";
            cmdStr += " --       , 科目名3 AS KamokuName3\r\n";
            cmdStr += " --       , 科目名4 AS KamokuName4\r\n";
            cmdStr += " --       , 科目名5 AS KamokuName5\r\n";
            cmdStr += " --       , 科目名6 AS KamokuName6\r\n";
            cmdStr += " --       , 科目名7 AS KamokuName7\r\n";
            cmdStr += " --       , 科目名8 AS KamokuName8\r\n";
            cmdStr += " --       , 科目名9 AS KamokuName9\r\n";
            cmdStr += " --       , 科目名10 AS KamokuName10\r\n";
            cmdStr += " --       , w.罫線\r\n";
            cmdStr += " --       , wd.Money1\r\n";
            cmdStr += " --       , wd.Money2\r\n";
            cmdStr += " --       , wd.Money3\r\n";
            cmdStr += " --       , wd.Money4\r\n";
            cmdStr += " --       , wd.Money5\r\n";
            cmdStr += " --       , wd.Money6\r\n";
            cmdStr += " --       , wd.Money7\r\n";
            cmdStr += " --       , wd.Money8\r\n";
            cmdStr += " --       , wd.Money9\r\n";
            cmdStr += " --       , wd.Money10\r\n";
            cmdStr += " --       , wd.Money11\r\n";
            cmdStr += " --       , wd.Money12\r\n";
            cmdStr += "\t--\t, wd.Money13\r\n";
            cmdStr += " --       , wd.TotalInsider\r\n";
            cmdStr += " --       , wd.AmountTotal\r\n";
            cmdStr += " --   FROM #WorkPrint w\r\n";
            cmdStr += " --   LEFT OUTER JOIN \r\n";
            cmdStr += " --   (\r\n";
            cmdStr += " --       SELECT wd.id\r\n";
            cmdStr += " --           --, KamokuID\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += " --           , SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "\t--\t\t, SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            cmdStr += " --           , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            cmdStr += " --           , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += " --       FROM #WorkPrintDetails wd\r\n";
            cmdStr += " --       LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += " --       --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            cmdStr += " --       GROUP BY wd.id\r\n";
            cmdStr += " --           --, KamokuID\r\n";
            cmdStr += " --   ) AS wd ON w.id = wd.id\r\n";
            cmdStr += "\t--left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            cmdStr += "\t--left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n";
            cmdStr += "\t--where w.[大中小細] = 6\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // Final pass: lines whose 大中小細 lies outside 1 to 6. They receive amounts from the same
            // pivot but no Sort1 to Sort6 value, so only Group1 and Sort position them. The joins
            // to M科目 and #Print feed no column of this insert.
            cmdStr += "    INSERT INTO #Print\r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        Group1,\r\n";
            cmdStr += "        Sort,\r\n";
            cmdStr += "        改頁,\r\n";
            cmdStr += "        ItemID,\r\n";
            cmdStr += "        KamokuID,\r\n";
            cmdStr += "        大中小細,\r\n";
            cmdStr += "        金額Null,\r\n";
            cmdStr += "        項目,\r\n";
            cmdStr += "        KamokuName,\r\n";
            cmdStr += "        KamokuName1,\r\n";
            cmdStr += "        KamokuName2,\r\n";
            cmdStr += "        KamokuName3,\r\n";
            cmdStr += "        KamokuName4,\r\n";
            cmdStr += "        KamokuName5,\r\n";
            cmdStr += "        KamokuName6,\r\n";
            cmdStr += "        KamokuName7,\r\n";
            cmdStr += "        KamokuName8,\r\n";
            cmdStr += "        KamokuName9,\r\n";
            cmdStr += "        KamokuName10,\r\n";
            cmdStr += "        罫線,\r\n";
            cmdStr += "        Money1,\r\n";
            cmdStr += "        Money2,\r\n";
            cmdStr += "        Money3,\r\n";
            cmdStr += "        Money4,\r\n";
            cmdStr += "        Money5,\r\n";
            cmdStr += "        Money6,\r\n";
            cmdStr += "        Money7,\r\n";
            cmdStr += "        Money8,\r\n";
            cmdStr += "        Money9,\r\n";
            cmdStr += "        Money10,\r\n";
            cmdStr += "        Money11,\r\n";
            cmdStr += "        Money12,\r\n";
            cmdStr += "        Money13,\r\n";
            cmdStr += "        AmountInside,\r\n";
            cmdStr += "        AmountTotal\r\n";
            cmdStr += "    )\r\n";
            cmdStr += "    SELECT w.Group1\r\n";
            // Sort is copied straight from #WorkPrint, with no ROW_NUMBER, because this pass has
            // no sibling numbering.
            cmdStr += "        , w.Sort\r\n";
            cmdStr += "        , w.改頁\r\n";
            cmdStr += "        , w.ItemID\r\n";
            cmdStr += "        , w.科目ID AS KamokuID\r\n";
            cmdStr += "        , w.大中小細\r\n";
            cmdStr += "        , w.金額Null\r\n";
            cmdStr += "        , w.項目\r\n";
            cmdStr += "        , w.科目名 AS KamokuName\r\n";
            cmdStr += "        , 科目名1 AS KamokuName1\r\n";
            cmdStr += "        , 科目名2 AS KamokuName2\r\n";
            cmdStr += "        , 科目名3 AS KamokuName3\r\n";
            cmdStr += "        , 科目名4 AS KamokuName4\r\n";
            cmdStr += "        , 科目名5 AS KamokuName5\r\n";
            cmdStr += "        , 科目名6 AS KamokuName6\r\n";
            cmdStr += "        , 科目名7 AS KamokuName7\r\n";
            cmdStr += "        , 科目名8 AS KamokuName8\r\n";
            cmdStr += "        , 科目名9 AS KamokuName9\r\n";
            cmdStr += "        , 科目名10 AS KamokuName10\r\n";
            cmdStr += "        , w.罫線\r\n";
            cmdStr += "        , wd.Money1\r\n";
            cmdStr += "        , wd.Money2\r\n";
            cmdStr += "        , wd.Money3\r\n";
            cmdStr += "        , wd.Money4\r\n";
            cmdStr += "        , wd.Money5\r\n";
            cmdStr += "        , wd.Money6\r\n";
            cmdStr += "        , wd.Money7\r\n";
            cmdStr += "        , wd.Money8\r\n";
            cmdStr += "        , wd.Money9\r\n";
            cmdStr += "        , wd.Money10\r\n";
            cmdStr += "        , wd.Money11\r\n";
            cmdStr += "        , wd.Money12\r\n";
            cmdStr += "        , wd.Money13\r\n";
            cmdStr += "        , wd.TotalInsider\r\n";
            cmdStr += "        , wd.AmountTotal\r\n";
            cmdStr += "    FROM #WorkPrint w\r\n";
            cmdStr += "    LEFT OUTER JOIN \r\n";
            cmdStr += "    (\r\n";
            cmdStr += "        SELECT wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 1 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money1\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 2 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money2\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 3 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money3\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 4 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money4\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 5 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money5\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 6 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money6\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 7 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money7\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 8 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money8\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 9 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money9\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 10 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money10\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 11 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money11\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 12 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money12\r\n";
            cmdStr += "            , SUM(CASE WHEN ws.id = 13 AND wd.SegID = ws.segId AND Insider = 0 THEN wd.Amount ELSE 0 END) AS Money13\r\n";
            cmdStr += "            , SUM(CASE WHEN Insider = 1 THEN wd.Amount ELSE 0 END) AS TotalInsider\r\n";
            cmdStr += "            , SUM(wd.Amount) AS AmountTotal\r\n";
            cmdStr += "        FROM #WorkPrintDetails wd\r\n";
            cmdStr += "        LEFT OUTER JOIN #WorkSeg ws ON wd.SegID = ws.segId\r\n";
            cmdStr += "        --LEFT OUTER JOIN M会計区分 k ON ws.segId = k.ID\r\n";
            cmdStr += "        GROUP BY wd.id\r\n";
            cmdStr += "            --, KamokuID\r\n";
            cmdStr += "    ) AS wd ON w.id = wd.id\r\n";
            cmdStr += "    left outer join M科目 m on w.ItemID = m.ItemID\r\n";
            cmdStr += "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n";
            // NOT ... BETWEEN 1 AND 6 is unknown for a NULL 大中小細, so such lines are excluded here
            // as well, and no pass inserts them.
            cmdStr += "    where not w.[大中小細] between 1 and 6\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --金額項目の調整\r\n";
            // Zero fill: on lines with 金額Null = 0, each amount column still NULL becomes 0. This
            // happens only when the line had no detail rows, since the pivot itself yields 0.
            // Example: a 金額Null 0 line with no details ends with Money1 to Money13, AmountInside
            // and AmountTotal all 0, while the same line with 金額Null 1 keeps them NULL.
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money1 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money1 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money2 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money2 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money3 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money3 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money4 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money4 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money5 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money5 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money6 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money6 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money7 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money7 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money8 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money8 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money9 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money9 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money10 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money10 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money11 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money11 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money12 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money12 IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        Money13 = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND Money13 IS NULL\r\n";
            cmdStr += "\r\n";
            // AmountInside and AmountTotal follow the same 金額Null rule as the Money columns.
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        AmountInside = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND AmountInside IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE #Print SET\r\n";
            cmdStr += "        AmountTotal = 0\r\n";
            cmdStr += "    WHERE 金額Null = 0\r\n";
            cmdStr += "        AND AmountTotal IS NULL\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --大科目金額印刷\r\n";
            // With @MoneyPrint = 0, every amount on a level-1 line is cleared to NULL. This runs
            // after the zero fill, so the fill cannot put 0 back. With @MoneyPrint 1, or NULL,
            // level-1 amounts stay.
            cmdStr += "    if (@MoneyPrint = 0)\r\n";
            cmdStr += "        UPDATE #Print Set\r\n";
            cmdStr += "            Money1 = NULL\r\n";
            cmdStr += "            , Money2 = NULL\r\n";
            cmdStr += "            , Money3 = NULL\r\n";
            cmdStr += "            , Money4 = NULL\r\n";
            cmdStr += "            , Money5 = NULL\r\n";
            cmdStr += "            , Money6 = NULL\r\n";
            cmdStr += "            , Money7 = NULL\r\n";
            cmdStr += "            , Money8 = NULL\r\n";
            cmdStr += "            , Money9 = NULL\r\n";
            cmdStr += "            , Money10 = NULL\r\n";
            cmdStr += "            , Money11 = NULL\r\n";
            cmdStr += "            , Money12 = NULL\r\n";
            cmdStr += "            , Money13 = NULL\r\n";
            cmdStr += "            , AmountInside = NULL\r\n";
            cmdStr += "            , AmountTotal = NULL\r\n";
            cmdStr += "        WHERE 大中小細 = 1\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // Lines matching a P印刷 row on Group1 and Sort, where HideMoney is 1 for this
            // @ReportType, lose Money1 to Money13 and AmountInside, while AmountTotal is kept. The
            // match uses only Group1 and Sort, so every #Print row sharing them is cleared
            // whatever its level, and it runs after the zero fill for the same reason as the step
            // above.
            cmdStr += "    UPDATE w SET\r\n";
            cmdStr += "        w.Money1 = NULL\r\n";
            cmdStr += "        , w.Money2 = NULL\r\n";
            cmdStr += "        , w.Money3 = NULL\r\n";
            cmdStr += "        , w.Money4 = NULL\r\n";
            cmdStr += "        , w.Money5 = NULL\r\n";
            cmdStr += "        , w.Money6 = NULL\r\n";
            cmdStr += "        , w.Money7 = NULL\r\n";
            cmdStr += "        , w.Money8 = NULL\r\n";
            cmdStr += "        , w.Money9 = NULL\r\n";
            cmdStr += "        , w.Money10 = NULL\r\n";
            cmdStr += "        , w.Money11 = NULL\r\n";
            cmdStr += "        , w.Money12 = NULL\r\n";
            cmdStr += "        , w.Money13 = NULL\r\n";
            cmdStr += "        , AmountInside = NULL\r\n";
            cmdStr += "    FROM #Print w\r\n";
            // An UPDATE joined this way changes each #Print row once, even when several P印刷 rows
            // match it; all of them set the same NULLs.
            cmdStr += "    INNER JOIN P印刷 p ON w.Group1 = p.Group1\r\n";
            cmdStr += "        AND w.Sort = p.Sort\r\n";
            cmdStr += "    WHERE p.HideMoney = 1\r\n";
            cmdStr += "        AND p.帳票 = @ReportType\r\n";
            cmdStr += "        AND p.[Year] = @Year\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // Copies KamokuName into the KamokuNameN column named by 項目, now for 項目 3 to 9 and
            // across all rows. This must come before the indentation updates below, which read
            // those columns.
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName3 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 3\r\n";
            cmdStr += "\r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName4 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 4\r\n";
            cmdStr += " \r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName5 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 5\r\n";
            cmdStr += " \r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName6 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 6\r\n";
            cmdStr += " \r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName7 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 7\r\n";
            cmdStr += " \r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName8 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 8\r\n";
            cmdStr += " \r\n";
            cmdStr += "    UPDATE [#Print] SET\r\n";
            cmdStr += "        KamokuName9 = KamokuName\r\n";
            cmdStr += "    WHERE 項目 = 9\r\n";
            cmdStr += "\r\n";
            // Indentation: each update writes (n − 1) × 2 spaces plus KamokuNameN into KamokuName,
            // for n from 1 to 10, but only where KamokuNameN still has characters after trimming.
            // The updates run in order, so the highest filled column wins. Example: a 項目 5 line
            // had KamokuName copied into KamokuName5, so KamokuName becomes 8 spaces plus the
            // original name; a line whose only filled column is KamokuName2 gets 2 spaces plus
            // that text.
            cmdStr += "    update [#Print] set\r\n";
            // For n = 1 the space count is 0, so KamokuName1 is copied without indentation.
            cmdStr += "        KamokuName = space((1 - 1) * 2) + KamokuName1\r\n";
            cmdStr += "    where KamokuName1 is not null and 0 < len(trim(KamokuName1))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((2 - 1) * 2) + KamokuName2\r\n";
            cmdStr += "    where KamokuName2 is not null and 0 < len(trim(KamokuName2))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((3 - 1) * 2) + KamokuName3\r\n";
            cmdStr += "    where KamokuName3 is not null and 0 < len(trim(KamokuName3))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((4 - 1) * 2) + KamokuName4\r\n";
            cmdStr += "    where KamokuName4 is not null and 0 < len(trim(KamokuName4))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((5 - 1) * 2) + KamokuName5\r\n";
            cmdStr += "    where KamokuName5 is not null and 0 < len(trim(KamokuName5))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((6 - 1) * 2) + KamokuName6\r\n";
            cmdStr += "    where KamokuName6 is not null and 0 < len(trim(KamokuName6))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((7 - 1) * 2) + KamokuName7\r\n";
            cmdStr += "    where KamokuName7 is not null and 0 < len(trim(KamokuName7))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((8 - 1) * 2) + KamokuName8\r\n";
            cmdStr += "    where KamokuName8 is not null and 0 < len(trim(KamokuName8))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((9 - 1) * 2) + KamokuName9\r\n";
            cmdStr += "    where KamokuName9 is not null and 0 < len(trim(KamokuName9))\r\n";
            cmdStr += "    \r\n";
            cmdStr += "    update [#Print] set\r\n";
            cmdStr += "        KamokuName = space((10 - 1) * 2) + KamokuName10\r\n";
            cmdStr += "    where KamokuName10 is not null and 0 < len(trim(KamokuName10))\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // With @IsDebug = 1, WorkSettlementBreakdownPrint is emptied by a DELETE with no WHERE
            // and refilled from #Print, so it holds only the latest debug run. With 0 or NULL,
            // nothing is written there.
            cmdStr += "    IF (@IsDebug = 1)\r\n";
            cmdStr += "        BEGIN\r\n";
            cmdStr += "            DELETE FROM WorkSettlementBreakdownPrint\r\n";
            cmdStr += "\r\n";
            // Of the six sort keys only Sort2 is copied, together with the line, name and amount
            // columns, so the debug table must provide every column listed here.
            cmdStr += "            INSERT INTO WorkSettlementBreakdownPrint\r\n";
            cmdStr += "            (\r\n";
            cmdStr += "                Group1,\r\n";
            cmdStr += "                Sort,\r\n";
            cmdStr += "                Sort2,\r\n";
            cmdStr += "                改頁,\r\n";
            cmdStr += "                ItemID,\r\n";
            cmdStr += "                KamokuID,\r\n";
            cmdStr += "                大中小細,\r\n";
            cmdStr += "                金額Null,\r\n";
            cmdStr += "                項目,\r\n";
            cmdStr += "                KamokuName,\r\n";
            cmdStr += "                KamokuName1,\r\n";
            cmdStr += "                KamokuName2,\r\n";
            cmdStr += "                KamokuName3,\r\n";
            cmdStr += "                KamokuName4,\r\n";
            cmdStr += "                KamokuName5,\r\n";
            cmdStr += "                KamokuName6,\r\n";
            cmdStr += "                KamokuName7,\r\n";
            cmdStr += "                KamokuName8,\r\n";
            cmdStr += "                KamokuName9,\r\n";
            cmdStr += "                KamokuName10,\r\n";
            cmdStr += "                罫線,\r\n";
            cmdStr += "                Money1,\r\n";
            cmdStr += "                Money2,\r\n";
            cmdStr += "                Money3,\r\n";
            cmdStr += "                Money4,\r\n";
            cmdStr += "                Money5,\r\n";
            cmdStr += "                Money6,\r\n";
            cmdStr += "                Money7,\r\n";
            cmdStr += "                Money8,\r\n";
            cmdStr += "                Money9,\r\n";
            cmdStr += "                Money10,\r\n";
            cmdStr += "                Money11,\r\n";
            cmdStr += "                Money12,\r\n";
            cmdStr += "                Money13,\r\n";
            cmdStr += "                AmountInside,\r\n";
            cmdStr += "                AmountTotal\r\n";
            cmdStr += "            )\r\n";
            cmdStr += "            SELECT Group1,\r\n";
            cmdStr += "                Sort,\r\n";
            cmdStr += "                Sort2,\r\n";
            cmdStr += "                改頁,\r\n";
            cmdStr += "                ItemID,\r\n";
            cmdStr += "                KamokuID,\r\n";
            cmdStr += "                大中小細,\r\n";
            cmdStr += "                金額Null,\r\n";
            cmdStr += "                項目,\r\n";
            cmdStr += "                KamokuName,\r\n";
            cmdStr += "                KamokuName1,\r\n";
            cmdStr += "                KamokuName2,\r\n";
            cmdStr += "                KamokuName3,\r\n";
            cmdStr += "                KamokuName4,\r\n";
            cmdStr += "                KamokuName5,\r\n";
            cmdStr += "                KamokuName6,\r\n";
            cmdStr += "                KamokuName7,\r\n";
            cmdStr += "                KamokuName8,\r\n";
            cmdStr += "                KamokuName9,\r\n";
            cmdStr += "                KamokuName10,\r\n";
            cmdStr += "                罫線,\r\n";
            cmdStr += "                Money1,\r\n";
            cmdStr += "                Money2,\r\n";
            cmdStr += "                Money3,\r\n";
            cmdStr += "                Money4,\r\n";
            cmdStr += "                Money5,\r\n";
            cmdStr += "                Money6,\r\n";
            cmdStr += "                Money7,\r\n";
            cmdStr += "                Money8,\r\n";
            cmdStr += "                Money9,\r\n";
            cmdStr += "                Money10,\r\n";
            cmdStr += "                Money11,\r\n";
            cmdStr += "                Money12,\r\n";
            cmdStr += "                Money13,\r\n";
            cmdStr += "                AmountInside,\r\n";
            cmdStr += "                AmountTotal\r\n";
            cmdStr += "            FROM #Print\r\n";
            cmdStr += "        END\r\n";
            cmdStr += "\r\n";
            cmdStr += "    --\r\n";
            // The result set is every #Print column in declaration order. No ORDER BY is given, so
            // the row order is not guaranteed, and a caller needing report order must sort on
            // Group1, Sort and Sort1 to Sort4.
            cmdStr += "    SELECT * FROM #Print\r\n";
            cmdStr += "\r\n";
            cmdStr += "--SELECT Group1,\r\n";
            cmdStr += "--    Sort,\r\n";
            cmdStr += "--    0 AS Sort2,\r\n";
            cmdStr += "--    改頁,\r\n";
            cmdStr += "--\tItemID,\r\n";
            cmdStr += "--    KamokuID,\r\n";
            cmdStr += "--    大中小細,\r\n";
            cmdStr += "--    金額Null,\r\n";
            cmdStr += "--    項目,\r\n";
            cmdStr += "--    KamokuName,\r\n";
            cmdStr += "--    KamokuName1,\r\n";
            cmdStr += "--    KamokuName2,\r\n";
            cmdStr += "--    KamokuName3,\r\n";
            cmdStr += "--    KamokuName4,\r\n";
            cmdStr += "--    KamokuName5,\r\n";
            cmdStr += "--    KamokuName6,\r\n";
            cmdStr += "--    KamokuName7,\r\n";
            cmdStr += "--    KamokuName8,\r\n";
            cmdStr += "--    KamokuName9,\r\n";
            cmdStr += "--    KamokuName10,\r\n";
            cmdStr += "--    罫線,\r\n";
            cmdStr += "--\t' ' as KakoS,\r\n";
            cmdStr += "--\t' ' as KakoE,\r\n";
            cmdStr += "--    Money1,\r\n";
            cmdStr += "--    Money2,\r\n";
            cmdStr += "--    Money3,\r\n";
            cmdStr += "--    Money4,\r\n";
            cmdStr += "--    Money5,\r\n";
            cmdStr += "--    Money6,\r\n";
            cmdStr += "--    Money7,\r\n";
            cmdStr += "--    Money8,\r\n";
            cmdStr += "--    Money9,\r\n";
            cmdStr += "--    Money10,\r\n";
            cmdStr += "--    Money11,\r\n";
            cmdStr += "--\tMoney12,\r\n";
            cmdStr += "--\tMoney13,\r\n";
            cmdStr += "--    AmountInside,\r\n";
            cmdStr += "--    AmountTotal,\r\n";
            cmdStr += "--\t0 AS Sort1,\r\n";
            cmdStr += "--\t0 AS Sort3,\r\n";
            cmdStr += "--\t0 AS Sort4,\r\n";
            cmdStr += "--\t0 AS Sort5,\r\n";
            cmdStr += "--\t0 AS Sort6\r\n";
            cmdStr += "--FROM WorkSettlementBreakdownPrint\r\n";
            #endregion
            // Runs the finished text through ManipulationOfDB.executeUpdateQuery with the
            // connection and transaction passed in. This method neither opens, commits nor rolls
            // them back, so the caller decides whether the new procedure definition is kept.
            ManipulationOfDB.executeUpdateQuery(cmdStr, con, txn);
        }
        #endregion
    }
}
