/*
 * Builds one table adapter per master list. Each constructor hands its table name and SQL text to
 * DsTableAdapterBase, and each typed Fill calls the base FillBy with a query index and the query's
 * parameter values. The index picks among the queries given to the constructor: QTekiyoList
 * registers two, and FillBySegID uses index 1 with the second query, the one that has @SegID. The
 * filtered account queries share one pattern: a single year, accounts enabled (UsedSW = 1) in any
 * segment listed in the table-valued @SegIDList, and an inclusive string range on 科目ID.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsMasterListTableAdapters {

    /// <summary>
    /// QCalcFormulaList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QCalcFormulaListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public QCalcFormulaListTableAdapter() : base("QCalcFormulaList",
                @"SELECT * FROM QCalcFormulaList") {
        }

        /// <summary>
        /// Reads the whole view with no filter, using index 0, the only query this adapter
        /// registers.
        /// </summary>
        public virtual int Fill(DsMasterList.QCalcFormulaListDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// QKamokuSyousaiList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QKamokuSyousaiListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public QKamokuSyousaiListTableAdapter() : base("QKamokuSyousaiList",
                @"SELECT * FROM QKamokuSyousaiList WHERE (@SegID = 0 OR 事業区分ID = @SegID) AND 科目ID BETWEEN @KamokuS AND @KamokuE ORDER BY 科目ID") {
        }

        public virtual int Fill(DsMasterList.QKamokuSyousaiListDataTable dataTable, int SegID, string KamokuS, string KamokuE) {
            return this.FillBy(0, dataTable, SegID, KamokuS, KamokuE);
        }
    }

    /// <summary>
    /// KamokuCodeList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class KamokuCodeListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// UP is a second copy of M科目 joined on CalcUpItemID, giving each account's parent. The
        /// LEFT join keeps accounts with no parent and leaves their CalcKamoku columns NULL. The
        /// CASE turns the parent's 大中小細 level 0 to 4 into a label and yields NULL for any other
        /// value. Accounts with no 入力ID are dropped, and rows sort by 入力ID, then 科目ID.
        /// </summary>
        public KamokuCodeListTableAdapter() : base("KamokuCodeList",
                @"SELECT M科目.*, M科目.入力ID AS OuterID, M科目.科目表示用 AS DspName, UP.科目ID AS CalcKamokuID, UP.名称 AS CalcKamokuName, CASE UP.大中小細 WHEN 0 THEN N'科目識別' WHEN 1 THEN N'大科目' WHEN 2 THEN N'中科目' WHEN 3 THEN N'小科目' WHEN 4 THEN N'細科目' END AS KamokuSizeName FROM M科目 LEFT OUTER JOIN M科目 UP ON UP.ItemID = M科目.CalcUpItemID WHERE M科目.[Year] = @Year AND M科目.入力ID IS NOT NULL AND M科目.ItemID IN (SELECT ItemID FROM M事業区分別科目 WHERE UsedSW = 1 AND 事業区分ID IN (SELECT val FROM @SegIDList)) AND M科目.科目ID BETWEEN @KamokuS AND @KamokuE ORDER BY M科目.入力ID, M科目.科目ID") {
        }

        public virtual int Fill(DsMasterList.KamokuCodeListDataTable dataTable, short Year, global::System.Data.DataTable SegIDList, string KamokuS, string KamokuE) {
            return this.FillBy(0, dataTable, Year, SegIDList, KamokuS, KamokuE);
        }
    }

    /// <summary>
    /// HojyoKamokuList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class HojyoKamokuListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The INNER JOIN yields one row per M補助 entry, so accounts with no M補助 rows are absent.
        /// Rows sort by 科目ID, then HojyoCD.
        /// </summary>
        public HojyoKamokuListTableAdapter() : base("HojyoKamokuList",
                @"SELECT M科目.科目ID, M科目.入力ID, M科目.名称 AS 科目名称, M科目.科目表示用, M補助.*, M科目.ItemID AS InnerID, M科目.入力ID AS OuterID, M科目.科目表示用 AS DspName, M補助.名称 AS HojyoName FROM M補助 INNER JOIN M科目 ON M科目.ItemID = M補助.ItemID WHERE M科目.[Year] = @Year AND M科目.ItemID IN (SELECT ItemID FROM M事業区分別科目 WHERE UsedSW = 1 AND 事業区分ID IN (SELECT val FROM @SegIDList)) AND M科目.科目ID BETWEEN @KamokuS AND @KamokuE ORDER BY M科目.科目ID, M補助.HojyoCD") {
        }

        public virtual int Fill(DsMasterList.HojyoKamokuListDataTable dataTable, short Year, global::System.Data.DataTable SegIDList, string KamokuS, string KamokuE) {
            return this.FillBy(0, dataTable, Year, SegIDList, KamokuS, KamokuE);
        }
    }

    /// <summary>
    /// KamokuSyuukeisakiList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class KamokuSyuukeisakiListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Splits 科目ID into a 1-character top code and 2-character codes starting at positions 2,
        /// 4, 6 and 8. It joins M科目 rows of the same year on the prefixes of length 1, 3, 5, 7 and
        /// 9 to name each level. For '1020304' this gives TopID '1', LargeID '02', MiddleID '03',
        /// SmallID '04' and an empty NarrowID. The names come from '1', '102', '10203' and the row
        /// itself, while the LEN &gt;= 9 guard leaves NarrowName NULL. The condition 科目性質ID
        /// &lt;&gt; 1 also drops rows whose 科目性質ID is NULL.
        /// </summary>
        public KamokuSyuukeisakiListTableAdapter() : base("KamokuSyuukeisakiList",
                @"SELECT M科目.*, UP.科目ID AS 集計先科目ID, UP.名称 AS 集計先名称, M科目.入力ID AS OuterID, LEFT(M科目.科目ID, 1) AS TopID, T.名称 AS TopName, SUBSTRING(M科目.科目ID, 2, 2) AS LargeID, L.名称 AS LargeName, SUBSTRING(M科目.科目ID, 4, 2) AS MiddleID, M.名称 AS MiddleName, SUBSTRING(M科目.科目ID, 6, 2) AS SmallID, S.名称 AS SmallName, SUBSTRING(M科目.科目ID, 8, 2) AS NarrowID, N.名称 AS NarrowName FROM M科目 LEFT OUTER JOIN M科目 UP ON UP.ItemID = M科目.CalcUpItemID" +
                @" LEFT OUTER JOIN M科目 T ON T.[Year] = M科目.[Year] AND T.科目ID = LEFT(M科目.科目ID, 1) LEFT OUTER JOIN M科目 L ON L.[Year] = M科目.[Year] AND L.科目ID = LEFT(M科目.科目ID, 3) AND LEN(M科目.科目ID) >= 3 LEFT OUTER JOIN M科目 M ON M.[Year] = M科目.[Year] AND M.科目ID = LEFT(M科目.科目ID, 5) AND LEN(M科目.科目ID) >= 5" +
                @" LEFT OUTER JOIN M科目 S ON S.[Year] = M科目.[Year] AND S.科目ID = LEFT(M科目.科目ID, 7) AND LEN(M科目.科目ID) >= 7 LEFT OUTER JOIN M科目 N ON N.[Year] = M科目.[Year] AND N.科目ID = LEFT(M科目.科目ID, 9) AND LEN(M科目.科目ID) >= 9 WHERE M科目.科目性質ID <> 1 AND M科目.[Year] = @Year AND M科目.ItemID IN (SELECT ItemID FROM M事業区分別科目 WHERE UsedSW = 1 AND 事業区分ID IN (SELECT val FROM @SegIDList)) AND M科目.科目ID BETWEEN @KamokuS AND @KamokuE ORDER BY M科目.科目ID") {
        }

        public virtual int Fill(DsMasterList.KamokuSyuukeisakiListDataTable dataTable, short Year, global::System.Data.DataTable SegIDList, string KamokuS, string KamokuE) {
            return this.FillBy(0, dataTable, Year, SegIDList, KamokuS, KamokuE);
        }
    }

    /// <summary>
    /// QTekiyoList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QTekiyoListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Index 0 reads the whole view; index 1 reads only rows whose SegID matches.
        /// </summary>
        public QTekiyoListTableAdapter() : base("QTekiyoList",
                @"SELECT * FROM QTekiyoList",
                @"SELECT * FROM QTekiyoList WHERE SegID = @SegID") {
        }

        public virtual int Fill(DsMasterList.QTekiyoListDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        /// <summary>
        /// SegID here is a single value with no rule that 0 means all segments.
        /// </summary>
        public virtual int FillBySegID(DsMasterList.QTekiyoListDataTable dataTable, int SegID) {
            return this.FillBy(1, dataTable, SegID);
        }
    }

    /// <summary>
    /// TeikeiList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TeikeiListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public TeikeiListTableAdapter() : base("TeikeiList",
                @"SELECT * FROM TeikeiList WHERE [Year] = @Year AND ISNULL(事業区分ID, 0) IN (SELECT val FROM @SegIDList) ORDER BY FixCD, Seq") {
        }

        public virtual int Fill(DsMasterList.TeikeiListDataTable dataTable, short Year, global::System.Data.DataTable SegIDList) {
            return this.FillBy(0, dataTable, Year, SegIDList);
        }
    }

    /// <summary>
    /// QSyouhizeiList_Simple の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QSyouhizeiList_SimpleTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public QSyouhizeiList_SimpleTableAdapter() : base("QSyouhizeiList_Simple",
                @"SELECT * FROM QSyouhizeiList_Simple") {
        }

        public virtual int Fill(DsMasterList.QSyouhizeiList_SimpleDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// QSyouhizeiList_SumUp の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QSyouhizeiList_SumUpTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public QSyouhizeiList_SumUpTableAdapter() : base("QSyouhizeiList_SumUp",
                @"SELECT * FROM QSyouhizeiList_SumUp") {
        }

        public virtual int Fill(DsMasterList.QSyouhizeiList_SumUpDataTable dataTable) {
            // Index 0 is the only query this adapter registers.
            return this.FillBy(0, dataTable);
        }
    }
}
