/*
 * Lists segment records of the kind chosen by ActiveSegType. It loads them from DsSeg table
 * adapters into the shared dsSeg dataset and binds a DataView sorted on Sort, with ID as the
 * value. FillComboData must run after ActiveSegType, CanAllTotal, CanNonSet, AllTotalString and
 * ShowCode are set, because these choose the table, the extra synthetic rows and the shown column.
 * SelectedOuterID, TopSegShortName and TopSegFormalName read the rows that call left in dsSeg and
 * translate between the bound ID and the DspID code.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboSegItem : System.Windows.Forms.ComboBox
    {
        private System.ComponentModel.IContainer components = null;
        private Data.DsSegTableAdapters.M事業グループTableAdapter m事業グループTableAdapter;
        private Data.DsSegTableAdapters.M会計区分TableAdapter m会計区分TableAdapter;
        private Data.DsSegTableAdapters.MSeg16YearTableAdapter mSeg16YearTableAdapter;
        /// <summary>
        /// Designerでの利用より自動生成に変更
        /// </summary>
        protected WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        /// <summary>
        /// Designerでの利用より自動生成に変更
        /// </summary>
        protected Data.DsSegTableAdapters.QMasSubSegDspTableAdapter qMasSubSegDspTableAdapter;

        /// <summary>
        /// 取り扱うセグメントの種類（決算整理表でのみ有効）
        /// </summary>
        [Description("区分種類を設定します。"), 
        Category("WELSAVO")]
        public virtual SegType ActiveSegType { get; set; }

        /// <summary>
        /// 全体合計を選択できるかを設定する
        /// </summary>
        [Description("区分種類を全体合計を選択できるかを設定します。"), 
        Category("WELSAVO")]
        public virtual bool CanAllTotal { get; set; }

        /// <summary>
        /// 設定なしを選択できるかを設定する
        /// </summary>
        [Description("設定なしを選択できるかを設定します。"), 
        Category("WELSAVO")]
        public virtual bool CanNonSet { get; set; }

        /// <summary>
        /// 全体合計で表示される名称を設定する
        /// 「(全体合計)」や「(全体)」など
        /// これは自身にてデフォルト「(全体合計)」値が指定されます
        /// </summary>
        [Description("全体合計の表示文字を設定します。"),
        Category("WELSAVO")]
        public virtual string AllTotalString { get; set; }

        /// <summary>
        /// Only the JigyoKbn branch of FillComboData reads this flag: false shows 名称, and true
        /// shows the code-prefixed DspName.
        /// </summary>
        [Browsable(false),
        Category("WELSAVO")]
        public virtual bool ShowCode { get; set; }
        /// <summary>
        /// 選択中の事業区分が属する会計区分略称を文字列で出力する
        /// </summary>
        [Browsable(false), 
        Description("選択中の事業区分が属する会計区分名（略称）を取得する。"), 
        Category("WELSAVO")]
        public string TopSegShortName
        {
            get
            {
                var ret = "";
                // The result is an empty string unless the segment type is JigyoKbn and a value is
                // selected; SelectedValue must hold an int ID that is present in the filled
                // QMasSubSegDsp table.
                if (ActiveSegType == SegType.JigyoKbn && SelectedValue != null)
                {
                    var row = dsSeg.QMasSubSegDsp.FindByID((int)SelectedValue);
                    if (!row.Is会計区分名Null()) ret = row.会計区分名;
                }
                return ret;
            }
        }

        /// <summary>
        /// 選択中の事業区分が属する会計区分を文字列で出力する
        /// </summary>
        [Browsable(false), 
        Description("選択中の事業区分が属する会計区分名を取得する。"), 
        Category("WELSAVO")]
        public string TopSegFormalName
        {
            get
            {
                var ret = "";
                if (ActiveSegType == SegType.JigyoKbn && SelectedValue != null)
                {
                    var row = dsSeg.QMasSubSegDsp.FindByID((int)SelectedValue);
                    // This if governs the whole using block, so the master table is loaded only
                    // when the selected row has a 会計区分ID.
                    if (row != null && !row.IsNull("会計区分ID"))
                    using (var dt = new DsSeg.M会計区分DataTable())
                    {
                        // Each read of this property reloads the full M会計区分 table into a fresh
                        // DataTable instead of using dsSeg, so every access costs a query.
                        m会計区分TableAdapter.Fill(dt);
                        var kRow = dt.FindByID(row.会計区分ID);
                        if (kRow != null) ret = kRow.名称;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// 入力IDによる値取得
        /// </summary>
        [Browsable(false), 
        Description("入力IDによる値設定"), 
        Category("WELSAVO")]
        public int SelectedOuterID
        {
            get
            {
                // Returns 0 when nothing is selected or when the selected ID has no row for the
                // current segment type.
                if (SelectedValue != null)
                {
                    return GetOuterIDFromInnerID((int)SelectedValue);
                }
                return 0;
            }
            set
            {
                // An unknown DspID maps to 0, so the selection moves to whichever row has ID 0.
                // That is the all-total row for JigyoKbn or KaikeiKbn, or the not-set row for
                // JigyoGroup and Year16, when those rows were added.
                SelectedValue = GetInnerIDFromOuterID(value);
            }
        }

        public UcComboSegItem()
        {
            InitializeComponent();

            // CanAllTotal and ShowCode keep their bool default of false.
            CanNonSet = false;
            AllTotalString = "(全体合計)";
        }

        /// <summary>
        /// Adding the control to the container lets the container dispose it along with its other
        /// components.
        /// </summary>
        public UcComboSegItem(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();

            CanNonSet = false;
            AllTotalString = "(全体合計)";
        }

        /// <summary>
        /// Looks up the row with this ID in the table for ActiveSegType and returns its DspID. For
        /// example, a JigyoKbn row with ID 12 and DspID 3 gives 3. An unmatched ID, or any other
        /// segment type, gives 0.
        /// </summary>
        private int GetOuterIDFromInnerID(int Id)
        {
            if (ActiveSegType == SegType.JigyoKbn)
            {
                // Any runs the filter once and First runs it again, so First never throws here.
                if (dsSeg.QMasSubSegDsp.Where(x => x.ID == Id).Any())
                {
                    return dsSeg.QMasSubSegDsp.Where(x => x.ID == Id).Select(x => x.DspID).First();
                }
            }
            else if (ActiveSegType == SegType.JigyoGroup)
            {
                if (dsSeg.M事業グループ.Where(x => x.ID == Id).Any())
                {
                    return dsSeg.M事業グループ.Where(x => x.ID == Id).Select(x => x.DspID).First();
                }
            }
            else if (ActiveSegType == SegType.KaikeiKbn)
            {
                if (dsSeg.M会計区分.Where(x => x.ID == Id).Any())
                {
                    return dsSeg.M会計区分.Where(x => x.ID == Id).Select(x => x.DspID).First();
                }
            }
            else if (ActiveSegType == SegType.Year16)
            {
                if (dsSeg.MSeg16Year.Where(x => x.ID == Id).Any())
                {
                    return dsSeg.MSeg16Year.Where(x => x.ID == Id).Select(x => x.DspID).First();
                }
            }
            return 0;
        }

        /// <summary>
        /// Works the other way from GetOuterIDFromInnerID: it finds the first row whose DspID
        /// matches and returns its ID, or 0 when none matches. Duplicate DspIDs therefore resolve
        /// to the earliest row in table order.
        /// </summary>
        private int GetInnerIDFromOuterID(int Id)
        {

            if (ActiveSegType == SegType.JigyoKbn)
            {
                if (dsSeg.QMasSubSegDsp.Where(x => x.DspID == Id).Any())
                {
                    return dsSeg.QMasSubSegDsp.Where(x => x.DspID == Id).Select(x => x.ID).First();
                }
            }
            else if (ActiveSegType == SegType.JigyoGroup)
            {
                if (dsSeg.M事業グループ.Where(x => x.DspID == Id).Any())
                {
                    return dsSeg.M事業グループ.Where(x => x.DspID == Id).Select(x => x.ID).First();
                }
            }
            else if (ActiveSegType == SegType.KaikeiKbn)
            {
                if (dsSeg.M会計区分.Where(x => x.DspID == Id).Any())
                {
                    return dsSeg.M会計区分.Where(x => x.DspID == Id).Select(x => x.ID).First();
                }
            }
            else if (ActiveSegType == SegType.Year16)
            {
                if (dsSeg.MSeg16Year.Where(x => x.DspID == Id).Any())
                {
                    return dsSeg.MSeg16Year.Where(x => x.DspID == Id).Select(x => x.ID).First();
                }
            }
            return 0;
        }

        /// <summary>
        /// Seg System_idフィールドに格納してあるSeg定数を、選択値に格納
        /// フォーム１（グリッド+Seg）Fill()後を想定
        /// </summary>
        public virtual void FillComboData()
        {
            // Defaults to loading only active records, though the JigyoKbn branch ignores the flag
            // and filters by Configuration.Year instead.
            FillComboData(true);
        }

        /// <summary>
        /// 引数で、有効な区分のみを取得するかを指定する
        /// その他処理はFillComboData（１引数）と同じ
        /// </summary>
        /// <param name="IsActiveRecOnly"></param>
        public virtual void FillComboData(bool IsActiveRecOnly)
        {
            this.MaxDropDownItems = 15;
            if (ActiveSegType == SegType.JigyoKbn)
            {
                //入力IDと、区分名を結合した名前の項目作成
                qMasSubSegDspTableAdapter.FillByYear(dsSeg.QMasSubSegDsp, Configuration.Year);
                foreach (var r in dsSeg.QMasSubSegDsp)
                {
                    // Only loaded rows get the code prefix; for example, a row with DspID 5 and 略称
                    // "A" becomes "5:A". The synthetic rows are added after this loop, so it does
                    // not touch them.
                    r.DspName = r.DspID + ":" + r.略称;
                }

                if (CanAllTotal)
                {
                    // The all-total row takes ID 0. Its position in the list comes from its Sort
                    // value in the DataView, not from being added last.
                    dsSeg.QMasSubSegDsp.AddQMasSubSegDspRow(0, AllTotalString, AllTotalString,
                        null, null, false, "", 0, false, 0, false, null, null, null, null, false, false, 0, AllTotalString);
                }
                if (CanNonSet)
                {
                    // The not-set row uses ID -1 in this branch and in the KaikeiKbn branch.
                    dsSeg.QMasSubSegDsp.AddQMasSubSegDspRow(-1, "(設定なし)", "(設定なし)",
                        null, null, false, "", -1, false, -1, false, null, null, null, null, false, false, 0, "(設定なし)");
                }
                // An empty filter keeps every current row, and sorting on Sort fixes the list
                // order.
                DataSource = new DataView(dsSeg.QMasSubSegDsp, "", "Sort", DataViewRowState.CurrentRows);
                ValueMember = "ID";
                if (ShowCode)
                {
                    DisplayMember = "DspName";
                }
                else
                {
                    DisplayMember = "名称";
                }
            }
            else if (ActiveSegType == SegType.KaikeiKbn)
            {
                // IsActiveRecOnly picks FillByActiveSeg over a full Fill; the JigyoGroup and
                // Year16 branches make the same choice.
                if (IsActiveRecOnly)
                {
                    m会計区分TableAdapter.FillByActiveSeg(dsSeg.M会計区分);
                }
                else
                {
                    m会計区分TableAdapter.Fill(dsSeg.M会計区分);
                }

                // When Configuration.RowMHoujin.事業区分使用 is false, the ID 0 total row is added
                // regardless of CanAllTotal.
                if (!Configuration.RowMHoujin.事業区分使用)
                {
                    //事業区分を使用しない法人の場合、会計区分が事業区分に変わる
                    //決算整理全体に会計区分がないのはそこの関係
                    //全体合計は選択できることとしたため、項目は、すべてNilを設定し作成する
                    dsSeg.M会計区分.AddM会計区分Row(0, AllTotalString, AllTotalString,
                        false, 0, false, 0, false, false);                     
                }
                if (CanNonSet)
                {
                    dsSeg.M会計区分.AddM会計区分Row(-1, "(設定なし)", "(設定なし)",
                        false, -1, false, -1, false, false);
                }

                DataSource = new DataView(dsSeg.M会計区分, "", "Sort", DataViewRowState.CurrentRows);
                ValueMember = "ID";
                DisplayMember = "名称";
            }
            else if (ActiveSegType == SegType.JigyoGroup)
            {
                if (IsActiveRecOnly)
                {
                    m事業グループTableAdapter.FillActiveSeg(dsSeg.M事業グループ);
                }
                else
                {
                    m事業グループTableAdapter.Fill(dsSeg.M事業グループ);
                }
                // The not-set row is added only when the fill returned at least one record. Here
                // it takes ID 0, rather than the -1 used by the JigyoKbn and KaikeiKbn branches.
                if (0 < dsSeg.M事業グループ.Rows.Count && CanNonSet)
                {
                    dsSeg.M事業グループ.AddM事業グループRow(0, "(設定なし)", "(設定なし)", false, -1, false, -1);
                }

                DataSource = new DataView(dsSeg.M事業グループ, "", "Sort", DataViewRowState.CurrentRows);
                ValueMember = "ID";
                DisplayMember = "名称";
            }
            else if (ActiveSegType == SegType.Year16)
            {
                if (IsActiveRecOnly)
                {
                    mSeg16YearTableAdapter.FillByActiveSeg(dsSeg.MSeg16Year);
                }
                else
                {
                    mSeg16YearTableAdapter.Fill(dsSeg.MSeg16Year);
                }
                // Follows the same rule as JigyoGroup: an empty table gets no not-set row, and the
                // row uses ID 0.
                if (0 < dsSeg.MSeg16Year.Rows.Count && CanNonSet)
                {
                    dsSeg.MSeg16Year.AddMSeg16YearRow(0, "(設定なし)", "(設定なし)", false, -1, false, -1);
                }
                DataSource = new DataView(dsSeg.MSeg16Year, "", "Sort", DataViewRowState.CurrentRows);
                ValueMember = "ID";
                DisplayMember = "名称";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Creates the dataset and the four adapters that FillComboData uses; dsSeg is wrapped in
        /// BeginInit/EndInit while its properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.m事業グループTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M事業グループTableAdapter();
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m会計区分TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M会計区分TableAdapter();
            this.mSeg16YearTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.MSeg16YearTableAdapter();
            this.qMasSubSegDspTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // m事業グループTableAdapter
            // 
            this.m事業グループTableAdapter.ClearBeforeFill = true;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m会計区分TableAdapter
            // 
            this.m会計区分TableAdapter.ClearBeforeFill = true;
            // 
            // mSeg16YearTableAdapter
            // 
            this.mSeg16YearTableAdapter.ClearBeforeFill = true;
            // 
            // qMasSubSegDspTableAdapter
            // 
            this.qMasSubSegDspTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
