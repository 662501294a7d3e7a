/*
 * Lets the user pick a segment type in a combo box and then shows only the matching item selector.
 * The four item selectors all sit at the same spot under the combo. The control reports the
 * current type, item ID and formal name, and can build a table of sub-segment IDs that belong to
 * the current choice. Initialize must run before use: it fills the combo and the four selectors,
 * resets which selector is shown, and loads active sub-segment rows into a cached table that
 * dtSubSegIds reads. A change in the combo or in any item selector raises SegChanged with the
 * current type and ID.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// UcSelectKbn2 クラス
    /// 事業区分選択用コントロール（SEL0433）
    ///
    ///     SEG設定/Renewal Year対応で下記に置換え
    ///     　事業群
    ///     　会計区分
    ///     　事業区分
    ///     　Renewal Year
    /// </summary>
    public partial class UcSelectKbn2 : UserControl, ISupportInitialize
    {
        #region private field

        /// <summary>事業SEG_マスタ情報を保持するビュー</summary>
        private Data.DsSeg.QMasSubSegDspDataTable qMasSubSegDspDataTable = new Data.DsSeg.QMasSubSegDspDataTable();

        #endregion


        #region セグタイプ選択変更時イベント（SelecetedValueChanged）

        /// <summary>
        /// セグタイプ選択変更時イベント（SelecetedValueChanged）を宣言します。
        /// </summary>
        public event SegChangeEventHandler SegChanged;

        /// <summary>
        /// セグタイプ選択変更時イベント用の委譲です。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        public delegate void SegChangeEventHandler(object sender, SegChangeEventArgs e);

        /// <summary>
        /// セグタイプ選択変更時イベント用EventArgsクラスです。
        /// </summary>
        public class SegChangeEventArgs : EventArgs
        {
            /// <summary>セグタイプ</summary>
            public SegType SegType;
            /// <summary>選択されたID</summary>
            public int ID;
        }

        #endregion


        #region コンストラクタ
        /// <summary>
        /// 新しいインスタンスの初期化
        /// </summary>
        public UcSelectKbn2()
        {
            // Only the child controls are built here; no list holds data until Initialize runs.
            InitializeComponent();
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
        {
            //seg選択初期化
            this.ucComboSeg.SelectedValueChanged -= this.ucComboSeg_SelectedValueChanged;
            // The handler is detached while the combo fills, so a selection change during filling
            // neither runs ChangeSeg nor raises SegChanged before the item selectors below are
            // filled.
            ucComboSeg.FillComboData();
            this.ucComboSeg.SelectedValueChanged += this.ucComboSeg_SelectedValueChanged;

            // The selectors are filled before ChangeSeg, so its SetMinValue calls act on filled
            // lists.
            ucSeg1.fill();
            ucSegGroup1.fill();
            ucSeg16Year1.fill();

            // This overrides the designer's false and any value set through CanAllTotal before
            // Initialize. It is set before fill so the setting is already in place when fill runs.
            ucSubSeg1.CanAllTotal = true;
            ucSubSeg1.fill(Configuration.Year);

            //選択状態に応じて値のセット
            ChangeSeg();

            //事業SEG_マスタ情報検索
            using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter adapter = new QMasSubSegDspTableAdapter())
            {
                // This fills the table that dtSubSegIds reads. Until this runs the table is empty,
                // so dtSubSegIds then returns no rows even when the ID is 0.
                adapter.FillByActiveSeg(this.qMasSubSegDspDataTable);
            }
        }

        /// <summary>セグ選択状態に応じて操作の有効・無効を制御する</summary>
        private void ChangeSeg()
        {
            // All four are hidden first, so at most one selector is ever visible. If nothing is
            // selected, or the type matches none of the branches (such as Non), every selector
            // stays hidden.
            this.ucSegGroup1.Visible = false;
            this.ucSubSeg1.Visible = false;
            this.ucSeg1.Visible = false;
            this.ucSeg16Year1.Visible = false;

            if (ucComboSeg.SelectedValue != null)
            {
                if ((SegType)this.ucComboSeg.SelectedValue == SegType.JigyoGroup)
                {
                    this.ucSegGroup1.Visible = true;
                    this.ucSegGroup1.SetMinValue();
                }
                else if ((SegType)this.ucComboSeg.SelectedValue == SegType.JigyoKbn)
                {
                    this.ucSubSeg1.Visible = true;
                    // This selector is reset by writing 0 into its code input directly, not
                    // through SetMinValue as the other three are.
                    this.ucSubSeg1.gcNumItemCD.Value = 0;
                }
                else if ((SegType)this.ucComboSeg.SelectedValue == SegType.KaikeiKbn)
                {
                    this.ucSeg1.Visible = true;
                    this.ucSeg1.SetMinValue();
                }
                else if ((SegType)this.ucComboSeg.SelectedValue == SegType.Year16)
                {
                    this.ucSeg16Year1.Visible = true;
                    this.ucSeg16Year1.SetMinValue();
                }
            }
        }

        /// <summary>
        /// データベースバインド済みの事業区分ID、コードコンボボックスコントロールのトップのセグメント（事業区分）名称を取得する。
        /// </summary>
        /// <returns>トップセグメント（事業区分）名称</returns>
        public string GetTopSegName()
        {
            // Only the JigyoKbn type has a top segment name; every other type, including Non,
            // gives an empty string.
            if (SelectedSegType == SegType.JigyoKbn)
            {
                return this.ucSubSeg1.TopSegFormalName;
            }
            return string.Empty;
        }
        #region プロパティ
        /// <summary>
        /// 選択されているセグタイプ
        /// </summary>
        public SegType SelectedSegType
        {
            get
            {
                // A null selection, such as before the combo is filled, maps to Non. The ID and
                // name getters match no branch for Non and return 0 and an empty string.
                if (ucComboSeg.SelectedValue == null)
                {
                    return SegType.Non;
                }
                else
                {
                    return (SegType)ucComboSeg.SelectedValue;
                }
            }
            // The setter changes the combo, which raises SelectedValueChanged and so resets the
            // item control and raises SegChanged.
            // Mono の ComboBox は表の値 (Int32) と SegType を等しいとみなさないため、格納型で渡す
            set { this.ucComboSeg.SelectedValue = (int)value; }
        }

        /// <summary>
        /// 選択されているID
        /// </summary>
        public int SelectedSegID
        {
            get
            {
                // The ID is read from the selector that belongs to the current type.
                // SelectedSegType is read again for each branch, so the result always follows the
                // combo's present value.
                if (this.SelectedSegType == SegType.JigyoGroup)
                {
                    return this.ucSegGroup1.SegID;
                }
                else if (this.SelectedSegType == SegType.KaikeiKbn)
                {
                    return this.ucSeg1.SegID;
                }
                else if (this.SelectedSegType == SegType.Year16)
                {
                    return this.ucSeg16Year1.SegID;
                }
                else if (this.SelectedSegType == SegType.JigyoKbn)
                {
                    return this.ucSubSeg1.SegID;
                }
                return 0;
            }
            set
            {
                // A value is written only to the current type's selector, and with Non it is
                // dropped. Set SelectedSegType first: changing the type afterwards runs ChangeSeg,
                // which resets the selector and overwrites this ID.
                if (this.SelectedSegType == SegType.JigyoGroup)
                {
                    this.ucSegGroup1.SegID = value;
                }
                else if (this.SelectedSegType == SegType.KaikeiKbn)
                {
                    this.ucSeg1.SegID = value;
                }
                else if (this.SelectedSegType == SegType.Year16)
                {
                    this.ucSeg16Year1.SegID = value;
                }
                else if (this.SelectedSegType == SegType.JigyoKbn)
                {
                    this.ucSubSeg1.SegID = value;
                }
            }
        }

        /// <summary>
        /// 選択されている名称
        /// </summary>
        public string SelectedSegName
        {
            get
            {
                // The name comes from the same selector that SelectedSegID reads, so the name and
                // the ID always refer to the same type.
                if (this.SelectedSegType == SegType.JigyoGroup)
                {
                    return this.ucSegGroup1.SegFormalName;
                }
                else if (this.SelectedSegType == SegType.KaikeiKbn)
                {
                    return this.ucSeg1.SegFormalName;
                }
                else if (this.SelectedSegType == SegType.Year16)
                {
                    return this.ucSeg16Year1.SegFormalName;
                }
                else if (this.SelectedSegType == SegType.JigyoKbn)
                {
                    return this.ucSubSeg1.SegFormalName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 全体項目を追加するか
        /// </summary>
        public bool CanAllTotal
        {
            get
            {
                // Initialize sets this to true on the sub-segment selector, so a value assigned
                // before Initialize does not survive.
                return this.ucSubSeg1.CanAllTotal;
            }
            set
            {
                this.ucSubSeg1.CanAllTotal = value;
            }
        }
        /// <summary>
        /// 選択中のセグに属する事業区分IDの一覧
        /// </summary>
        public DataTable dtSubSegIds
        {
            get
            {
                List<int> ids = new List<int>();
                // The ID-0 test comes before any type test. Any type whose ID is 0, including Non,
                // yields every cached sub-segment ID. For example, KaikeiKbn with ID 0 returns all
                // rows, not rows whose 会計区分ID is 0.
                if (this.SelectedSegID == 0)
                {
                    foreach (Data.DsSeg.QMasSubSegDspRow row in this.qMasSubSegDspDataTable)
                    {
                        ids.Add(row.ID);
                    }
                }
                else if (this.SelectedSegType == SegType.JigyoKbn)
                {
                    // For JigyoKbn the selected ID already is a sub-segment ID, so it is returned
                    // as is, without checking the cached table.
                    ids.Add(this.SelectedSegID);
                }
                else if (this.SelectedSegType == SegType.KaikeiKbn)
                {
                    // Rows with a null 会計区分ID are skipped. With ID 5 and rows (ID 1, 5), (ID 2,
                    // null), (ID 3, 5), the result is 1 and 3.
                    foreach (Data.DsSeg.QMasSubSegDspRow row in this.qMasSubSegDspDataTable
                        .Where(x => !x.Is会計区分IDNull() && x.会計区分ID == this.SelectedSegID))
                    {
                        ids.Add(row.ID);
                    }
                }
                else if (this.SelectedSegType == SegType.JigyoGroup)
                {
                    // This filters the same way on GroupID; rows with a null group never match.
                    foreach (Data.DsSeg.QMasSubSegDspRow row in this.qMasSubSegDspDataTable
                        .Where(x => !x.IsGroupIDNull() && x.GroupID == this.SelectedSegID)
                        )
                    {
                        ids.Add(row.ID);
                    }
                }
                else if (this.SelectedSegType == SegType.Year16)
                {
                    // This filters the same way on Seg16YearID; rows with a null value never
                    // match.
                    foreach (Data.DsSeg.QMasSubSegDspRow row in this.qMasSubSegDspDataTable
                        .Where(x => !x.IsSeg16YearIDNull() && x.Seg16YearID == this.SelectedSegID)
                        )
                    {
                        ids.Add(row.ID);
                    }
                }

                // Each read builds a new table with one Int32 column named "val" and one row per
                // ID, in cached-table order. When nothing matches, the table has the column but no
                // rows.
                DataTable dt = new DataTable();
                dt.Columns.Add("val", Type.GetType("System.Int32"));
                foreach (int id in ids)
                {
                    DataRow row = dt.NewRow();
                    row["val"] = id;
                    dt.Rows.Add(row);
                }
                return dt;
            }
        }
        #endregion
        #endregion

        #region コントロールイベントハンドラ
        /// <summary>
        /// ucComboSeg_SelectedValueChanged
        /// セグ選択時のイベント
        /// </summary>
        private void ucComboSeg_SelectedValueChanged(object sender, EventArgs e)
        {
            //選択状態に応じて値のセット
            ChangeSeg();

            //SelectedValueChangedイベントの呼び出し
            if (SegChanged != null)
            {
                // The type and ID come from the properties, so they reflect the selector that
                // ChangeSeg has just reset. The sender passed on is the combo box itself.
                SegChangeEventArgs a = new SegChangeEventArgs();
                a.SegType = this.SelectedSegType;
                a.ID = this.SelectedSegID;
                this.SegChanged(sender, a);
            }
        }

        /// <summary>
        /// All four item selectors send their changes into one shared handler.
        /// </summary>
        private void ucSegGroup1_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            ucSegItem_ValueChanged(sender, e);
        }

        private void ucSeg1_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            ucSegItem_ValueChanged(sender, e);
        }

        private void ucSeg16Year1_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            ucSegItem_ValueChanged(sender, e);
        }

        private void ucSubSeg1_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            ucSegItem_ValueChanged(sender, e);
        }

        private void ucSegItem_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            //SelectedValueChangedイベントの呼び出し
            if (SegChanged != null)
            {
                // The incoming SelectedIdEventArgs is ignored; the ID is read again from
                // SelectedSegID. The sender passed on is the item selector that changed.
                SegChangeEventArgs a = new SegChangeEventArgs();
                a.SegType = this.SelectedSegType;
                a.ID = this.SelectedSegID;
                this.SegChanged(sender, a);
            }
        }

        /// <summary>
        /// UcSelectKbn_Resize
        /// コントロールのサイズが変更された場合の処理
        /// </summary>
        private void UcSelectKbn_Resize(object sender, EventArgs e)
        {
            // Only the widths follow this control's width and the heights are kept. Each child
            // sits at x = 0, so it spans the full width.
            this.ucComboSeg.Size = new Size(this.Size.Width, this.ucComboSeg.Size.Height);
            this.ucSubSeg1.Size = new Size(this.Size.Width, this.ucSubSeg1.Size.Height);
            this.ucSeg1.Size = new Size(this.Size.Width, this.ucSeg1.Size.Height);
            this.ucSeg16Year1.Size = new Size(this.Size.Width, this.ucSeg16Year1.Height);
            this.ucSegGroup1.Size = new Size(this.Size.Width, this.ucSegGroup1.Height);
        }
        #endregion

        #region ISupportInitialize
        /// <summary>
        /// These explicit ISupportInitialize members are empty, so BeginInit and EndInit calls made
        /// on this control have no effect.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
        #endregion
    }
}
