/*
 * Pairs an editable code box with a read-only name box, both backed by rows loaded into
 * dsKamoku.usp_KamokuInputSelect. fill chooses one table-adapter query from itemsKamokuFirstChar
 * or SegType, loads rows for year, then applies taxFilter to the binding source. Any text change
 * runs updateName, which looks up the display name from the loaded rows by _ItemID, subSegId and
 * kamokuSize, then raises ValueChanged. The side button or the Space key opens a search dialog; a
 * picked code sets _ItemID and the text, then raises SearchSelected. fill must run first: ItemID,
 * HojyoFlg and updateName only see loaded rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using GrapeCity;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 科目検索入力コンボ
    /// </summary>
    public partial class UcKamoku : UserControl, System.ComponentModel.ISupportInitialize
    {
        #region Define

        /// <summary>
        /// When true, setting SegType or ABKaikei reloads the rows right away through fill; when
        /// false, the caller must call fill itself.
        /// </summary>
        public bool fillPermit = false;

        #endregion

        #region Event & Delegate

        public event EventHandler SearchSelected;

        /// <summary>
        /// Raised on every text change of the code box, after updateName has refreshed the name, so
        /// handlers read the new name.
        /// </summary>
        public event SelectedIdEventHandler ValueChanged;

        public delegate void SelectedIdEventHandler(object sender, SelectedKamokuIdEventArgs e);

        private SegType _SegType = SegType.KaikeiKbn;

        /// <summary>
        /// 区分種類を取得・設定します。
        /// </summary>
        [Description("区分種類を取得・設定します。")]
        [Category("WELSAVO")]
        public SegType SegType
        {
            get
            {
                return this._SegType;
            }
            set
            {
                this._SegType = value;
                if (fillPermit)
                    this.fill();
            }
        }

        /// <summary>
        /// 比較年度
        /// </summary>
        public short year { get; set; }

        /// <summary>
        /// 比較区分SegGroupID
        /// </summary>
        public int subSegId { get; set; }

        /// <summary>
        /// 科目ID
        /// </summary>
        private int? _ItemID { get; set; }

        /// <summary>
        /// 科目ID
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? ItemID
        {
            get
            {
                try
                {
                    return _ItemID;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return 0;
                }
            }
            set
            {
                // _ItemID is set before the text so the TextChanged handler, which runs
                // updateName, already sees the new ID.
                _ItemID = value;

                if (_ItemID != null)
                {
                    // Only an ID present in the loaded rows puts a code in the box; an unknown or
                    // null ID empties it, and with empty text updateName leaves the name blank
                    // rather than showing ERR.
                    if (this.dsKamoku.usp_KamokuInputSelect.Where(x => x.ItemID == _ItemID).Any())
                    {
                        this.gcTextBoxID.Text = this.dsKamoku.usp_KamokuInputSelect.Where(x => x.ItemID == value).First().科目ID;
                    }
                    else
                    {
                        this.gcTextBoxID.Text = "";
                    }
                }
                else
                {
                    this.gcTextBoxID.Text = "";
                }
            }
        }

        /// <summary>
        /// 科目ID
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KamokuID
        {
            get
            {
                try
                {
                    // An empty box gives null, not an empty string, so ValueChanged carries a null
                    // ID when the code is cleared.
                    if (0 < gcTextBoxID.TextLength)
                    {
                        return this.gcTextBoxID.Text;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return null;
                }
            }
            set
            {
                this.gcTextBoxID.Text = value;
            }
        }

        /// <summary>
        /// 科目名称
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KamokuName
        {
            get
            {
                return Nz.Replace(this.gcTxtName.Text, String.Empty).ToString();
            }
            set
            {
                this.gcTxtName.Text = value;
            }
        }

        /// <summary>
        /// 項目補助FLG
        /// </summary>
        public bool HojyoFlg
        {
            get
            {
                bool kamokuHojyoFlg = false;
                // Unlike updateName, this lookup matches on ItemID alone and takes the first row's
                // 補助FLG; it gives false when no ID is set or no loaded row has it.
                if (_ItemID != null && this.dsKamoku.usp_KamokuInputSelect.Where(x => x.ItemID == _ItemID).Any())
                {
                    kamokuHojyoFlg = this.dsKamoku.usp_KamokuInputSelect.Where(x => x.ItemID == _ItemID).First().補助FLG;
                }
                return kamokuHojyoFlg;
            }
        }

        private ABKaikeiType _ABKaikei = ABKaikeiType.AKaikei;

        public ABKaikeiType ABKaikei
        {
            get
            {
                return _ABKaikei;
            }
            set
            {
                _ABKaikei = value;
                if (fillPermit)
                    this.fill();
            }
        }

        /// <summary>
        /// 指定科目頭文字での絞込用
        /// null のときは、全科目を表示
        /// </summary>
        public List<KeyValuePair<string, string>> itemsKamokuFirstChar { get; set; }

        /// <summary>
        /// ロケーションやサイズの調整を有効/無効
        /// </summary>
        public bool SizeFix { get; set; }


        WELSAVO.KouekiZaimu6.Common.LMSN _kamokuSize = LMSN.Large;

        /// <summary>
        /// 取扱単位
        /// </summary>
        public LMSN kamokuSize
        {
            get
            {
                return _kamokuSize;
            }
            // MaxLength grows by two per level, from 3 for Large up to 13 for hierarchy6; until
            // this setter runs, the box keeps the designer's 13 even though the field starts at
            // Large.
            set
            {
                _kamokuSize = value;
                switch (this._kamokuSize)
                {
                    case WELSAVO.KouekiZaimu6.Common.LMSN.Large:
                        this.gcTextBoxID.MaxLength = 3;
                        break;
                    case WELSAVO.KouekiZaimu6.Common.LMSN.Middle:
                        this.gcTextBoxID.MaxLength = 5;
                        break;
                    case WELSAVO.KouekiZaimu6.Common.LMSN.Small:
                        this.gcTextBoxID.MaxLength = 7;
                        break;
                    case WELSAVO.KouekiZaimu6.Common.LMSN.Narrow:
                        this.gcTextBoxID.MaxLength = 9;
                        break;
                    case WELSAVO.KouekiZaimu6.Common.LMSN.hierarchy5:
                        this.gcTextBoxID.MaxLength = 11;
                        break;
                    case WELSAVO.KouekiZaimu6.Common.LMSN.hierarchy6:
                        this.gcTextBoxID.MaxLength = 13;
                        break;
                    default:
                        break;
                    
                }
            }
        }

        /// <summary>
        /// When non-zero, updateName accepts only rows whose CalcUpItemID equals it; updateName
        /// resets it to 0 when it shows ERR.
        /// </summary>
        int _parentItemId = 0;
        /// <summary>
        /// 科目検索の親用
        /// </summary>
        public int parentItemId
        {
            get
            {
                return _parentItemId;
            }
            set
            {
                _parentItemId = value;
            }
        }

        string _taxFilter = string.Empty;
        public string taxFilter
        {
            get
            {
                return _taxFilter;
            }
            set
            {
                // The value is a BindingSource.Filter expression and is applied at once, without
                // waiting for the next fill.
                _taxFilter = value;
                filter();
            }
        }

        #endregion

        #region Constructor

        public UcKamoku()
        {
            InitializeComponent();
        }

        #endregion

        #region Function

        /// <summary>
        /// Looks up the name by _ItemID, not by the typed text, so typing a code by hand changes
        /// the name only when it matches the current _ItemID.
        /// </summary>
        private void updateName()
        {

            this.gcTxtName.Text = string.Empty;
            bool kamokuEffective = false;
            //勘定科目
            if (this.parentItemId == 0)
            {
                
                if (_ItemID != null)
                {
                    if (ABKaikei == ABKaikeiType.AKaikei)
                    {
                        if (this.dsKamoku.usp_KamokuInputSelect.Where(x => x.SegID == this.subSegId && x.ItemID == _ItemID && x.大中小細 == (int)this.kamokuSize && x.総勘定).Any())
                            kamokuEffective = true;
                    }
                    else
                    {
                        if (this.dsKamoku.usp_KamokuInputSelect.Where(x => x.SegID == this.subSegId && x.ItemID == _ItemID && x.大中小細 == (int)this.kamokuSize && x.資金収支).Any())
                            kamokuEffective = true;
                    }
                }
            }
            else
            {
                // With a parent, the A/B flag is not checked; the row must instead roll up into
                // parentItemId.
                if (this.dsKamoku.usp_KamokuInputSelect.Where(x => x.SegID == this.subSegId && x.ItemID == _ItemID && x.大中小細 == (int)this.kamokuSize && x.CalcUpItemID == this.parentItemId).Any())
                    kamokuEffective = true;
            }

            if (kamokuEffective)
            {
                if (_ItemID != null)
                    this.gcTxtName.Text = this.dsKamoku.usp_KamokuInputSelect.Where(x => x.SegID == this.subSegId && x.ItemID == _ItemID && x.大中小細 == (int)this.kamokuSize).First().科目表示用;
            }
            // Uses the non-short-circuit & operator: both sides are evaluated. Example: the box
            // holds "101" but no row qualifies, so the name reads ERR and the parent filter is
            // cleared.
            if (this.gcTxtName.Text == string.Empty & this.gcTextBoxID.Text.Length > 0)
            {
                this.gcTxtName.Text = "ERR";
                this.parentItemId = 0;
            }
        }

        /// <summary>
        /// The table adapter's ClearBeforeFill is true, so each call replaces the loaded rows
        /// instead of adding to them.
        /// </summary>
        public void fill()
        {
            //科目頭文字での絞込あり
            if (this.itemsKamokuFirstChar != null && 0 < this.itemsKamokuFirstChar.Count)
            {
                //Listに変換
                List<string> items = new List<string>();
                foreach (var item in this.itemsKamokuFirstChar)
                {
                    items.Add(item.Key);
                }

                this.usp_KamokuInputSelectTableAdapter.FillByKamokuFirstChar(this.dsKamoku.usp_KamokuInputSelect, year, FncZ.GetDataTable_strValueListFormat(items));
            }
            else if(_SegType == SegType.KaikeiKbn)
            {
                this.usp_KamokuInputSelectTableAdapter.FillBySeg(this.dsKamoku.usp_KamokuInputSelect, year);
            }
            else if (_SegType == SegType.JigyoGroup)
            {
                this.usp_KamokuInputSelectTableAdapter.FillByGroup(this.dsKamoku.usp_KamokuInputSelect, year);
            }
            else if (_SegType == SegType.Year16)
            {
                this.usp_KamokuInputSelectTableAdapter.FillBySeg16Year(this.dsKamoku.usp_KamokuInputSelect, year);
            }
            else
            {
                this.usp_KamokuInputSelectTableAdapter.Fill(this.dsKamoku.usp_KamokuInputSelect, year);
            }
            // Filter is reapplied after every reload so the binding source shows only rows
            // matching taxFilter.
            filter();
        }
        private void filter()
        {
            this.kamokuBindingSource.Filter = this.taxFilter;
        }
        /// <summary>
        /// 科目検索
        /// </summary>
        private void SearchKamoku()
        {
            if (this.itemsKamokuFirstChar != null && 0 < this.itemsKamokuFirstChar.Count)
            {
                // This branch passes only the first-character list, not the loaded rows or
                // taxFilter, so the dialog gets its data by its own means.
                using (FormSearchKamoku formSearch = FormSearchBase.createSearchKamoku("科目ID", FncZ.GetDataTable_KeuValueListFormat(this.itemsKamokuFirstChar), year, this.subSegId, kamokuSize, parentItemId))
                {
                    formSearch.kamokuIdSelected += formSearch_IDSelected;
                    formSearch.ShowDialog(this);
                }
            }
            else
            {
                // Without a caller-supplied list, the first characters come from Kamoku for
                // Configuration.Year, not for this control's year; if ABKaikei is neither A nor B
                // the list stays empty.
                List<KeyValuePair<string, string>> KamokuFirstChar = new List<KeyValuePair<string, string>>();
                using (WELSAVO.KouekiZaimu6.Common.Kamoku kamoku = new WELSAVO.KouekiZaimu6.Common.Kamoku())
                {
                    kamoku.Initialize(Configuration.Year);
                    if(_ABKaikei == ABKaikeiType.AKaikei)
                    {
                        KamokuFirstChar = kamoku.GetKamokuFirstCharA();
                    }
                    else if( _ABKaikei == ABKaikeiType.BKaikei)
                    {
                        KamokuFirstChar = kamoku.GetKamokuFirstCharB();
                    }
                }
                // Here the loaded rows and taxFilter are handed to the dialog as well. The dialog
                // is modal and disposed when ShowDialog returns, so the handler fires only while
                // it is open.
                using (FormSearchKamoku formSearch = FormSearchBase.createSearchKamoku("科目ID", FncZ.GetDataTable_KeuValueListFormat(KamokuFirstChar), year, this.subSegId, this.dsKamoku.usp_KamokuInputSelect, kamokuSize, parentItemId, this.taxFilter))
                {
                    formSearch.kamokuIdSelected += formSearch_IDSelected;
                    formSearch.ShowDialog(this);
                }
            }

        }

        #endregion

        #region Event

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// Fires for every change, including ones set by code from ItemID, KamokuID or a search
        /// pick, not only for typing.
        /// </summary>
        private void gcTextBoxID_TextChanged(object sender, EventArgs e)
        {
            this.updateName();
            //科目IDが変更されたら連鎖イベント実行
            if (ValueChanged != null)
            {
                SelectedKamokuIdEventArgs args = new SelectedKamokuIdEventArgs();
                args.ID = this.KamokuID;
                // HojyoFlg reads _ItemID, so after typing by hand it reports the flag of the last
                // ID set by code or by a search pick.
                args.HojyoFlg = this.HojyoFlg;
                args.KamokuName = this.KamokuName;
                this.ValueChanged(this, args);
            }
        }

        private void gcTextBoxID_Validating(object sender, CancelEventArgs e)
        {
        }

        private void smblBtn_Click(object sender, EventArgs e)
        {
            SearchKamoku();
        }

        /// <summary>
        /// Codes not found in the loaded rows are ignored: nothing changes and no event is raised.
        /// </summary>
        private void formSearch_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            if(this.dsKamoku.usp_KamokuInputSelect.Where(x=>x.科目ID == e.ID).Any())
            {
                // _ItemID is updated before the text, so the TextChanged handler that follows sees
                // the new ID when it runs updateName and raises ValueChanged.
                _ItemID = this.dsKamoku.usp_KamokuInputSelect.Where(x => x.科目ID == e.ID).First().ItemID;
                gcTextBoxID.Text = e.ID;
                // Runs again so the name is refreshed even when the same code is picked twice and
                // the text does not change.
                this.updateName();
                //SearchSelectedイベントを実行
                if (this.SearchSelected != null)
                    this.SearchSelected(this, EventArgs.Empty);
            }            
        }


        private void UcKamoku_Resize(object sender, EventArgs e)
        {
            // SizeFix turns off the layout below, for hosts that place the boxes themselves.
            if (!this.SizeFix)
            {
                this.gcTextBoxID.Size = new Size(this.gcTextBoxID.Size.Width, this.Size.Height);
                // The code box keeps its width and takes the control's height; the name box fills
                // the rest. Example: a width of 367 with the name box at X 128 makes it 239 wide.
                this.gcTxtName.Size = new Size(this.Size.Width - this.gcTxtName.Location.X, this.Size.Height);
            }
        }

        private void gcTextBoxID_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets AllowSpace to None on this box, so Space is not typed as text;
            // here it opens the search dialog, like the side button.
            if (e.KeyCode == Keys.Space)
            {
                SearchKamoku();
            }
        }

        #endregion

    }

}
