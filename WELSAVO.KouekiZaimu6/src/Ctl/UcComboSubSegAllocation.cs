/*
 * A drop-down list of sub-segment rows for the configured year. Once initialization ends at run
 * time, it loads the rows into the dataset table and binds a sorted view of them. FillType decides
 * whether only rows with AllocationSeg = 1 are shown, or only rows with AllocationSeg = 0. The
 * four property overrides return the base values unchanged, so the base class still controls them.
 * Both FillComboData overloads end in the same reload-and-rebind path.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 配賦区分サブ区分 コンボボックス
    /// </summary>
    public partial class UcComboSubSegAllocation : UcComboSegItem, ISupportInitialize
    {

        #region プロパティ
        /// <summary>
        /// 有効な区分。
        /// </summary>
        public override WELSAVO.KouekiZaimu6.Common.SegType ActiveSegType
        {
            // Passes the base value through as it is; the same holds for the three overrides
            // below.
            get
            {
                return base.ActiveSegType;
            }
        }

        /// <summary>
        /// 区分の「全体」指定可否。
        /// </summary>
        public override bool CanAllTotal
        {
            get
            {
                return base.CanAllTotal;
            }
        }

        /// <summary>
        /// 区分の「なし」指定可否。
        /// </summary>
        public override bool CanNonSet
        {
            get
            {
                return base.CanNonSet;
            }
        }

        /// <summary>
        /// 区分の「全体」表示の文字列　※CanAllTotalがtrueの時
        /// </summary>
        public override string AllTotalString
        {
            get
            {
                return base.AllTotalString;
            }
        }

        /// <summary>
        /// 表示する事業を配分区分のみにするか配分区分を除いた区分にするかを設定する。
        /// </summary>
        [System.ComponentModel.Category("WELSAVO")]
        [System.ComponentModel.Description("表示する事業を配分区分のみにするか配分区分を除いた区分にするかを設定します。")]
        public SubSegFillType FillType { set; get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboSubSegAllocation()
        {
            InitializeComponent();

            // DropDownList allows picking only listed rows, so no free text can be typed into the
            // box.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;
            // The drop-down shows up to 15 rows before it needs a scrollbar.
            this.MaxDropDownItems = 15;
        }

        #endregion


        #region メソッド

        /// <summary>
        /// 初期化時のレイアウト処理。
        /// </summary>
        protected override void InitLayout()
        {
            // 基底クラスの処理を実行
            base.InitLayout();
        }

        /// <summary>
        /// アクティブなデータ分のコンボデータを再取得する。
        /// </summary>
        public override void FillComboData()
        {
            // アクティブなデータのみ取得
            FillComboData(true);
        }

        /// <summary>
        /// コンボデータを再取得する。
        /// </summary>
        /// <param name="IsActiveRecOnly">有効データのみ対象にするか否か</param>
        public override void FillComboData(bool IsActiveRecOnly)
        {
            // The table is refilled from scratch for Configuration.Year on every call, so changing
            // the year and calling again reloads the list.
            qMasSubSegDspTableAdapter.FillByYear(dsSeg.QMasSubSegDsp, Configuration.Year);

            string strFilter = "";
            // FillType defaults to its first member, AllocationSegOnly (value 0). A new control
            // therefore shows the AllocationSeg = 1 rows unless the designer or a caller sets
            // AllocationSegExclude.
            if (this.FillType == SubSegFillType.AllocationSegOnly)
            {
                strFilter = "AllocationSeg = 1";
            }
            else
            {
                strFilter = "AllocationSeg = 0";
            }

            // リストに表示するデータを準備する。
            this.ValueMember = "ID";
            // ValueMember and DisplayMember are set before DataSource, so the binding uses the ID
            // and 名称 columns as soon as the view is attached.
            this.DisplayMember = "名称";
            // The view holds only current rows, so deleted rows are dropped, and it orders them by
            // the Sort column.
            this.DataSource = new DataView(dsSeg.QMasSubSegDsp, strFilter, "Sort", System.Data.DataViewRowState.CurrentRows);
        }

        #endregion

        #region ISupportInitialize メンバ

        /// <summary>
        /// Nothing is needed here because all loading is deferred to EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Designer code calls EndInit after it has set every property, so the load sees the final
        /// FillType value.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            // In the designer the list stays empty, so the table is not read at design time.
            if (!this.DesignMode)
            {
                this.FillComboData();
            }
        }
        #endregion

        #region enum

        /// <summary>
        /// 表示する事業の設定用列挙型
        /// </summary>
        public enum SubSegFillType
        {
            /// <summary>
            /// 配分区分のみを表示する
            /// </summary>
            AllocationSegOnly,
            /// <summary>
            /// 配分区分を除いて表示する
            /// </summary>
            AllocationSegExclude
        }
        #endregion
    }
}
