/*
 * A user control that pairs a numeric code editor with a disabled name box for picking a 補助
 * record. Fill loads the rows for one year into dsKamoku, and lookups find nothing until it has
 * run. Each code change resolves the code against the current FilterItemID, stores the matching
 * HojyoID and 略称, then raises ValueChanged with that ID. The search button or the Space key opens
 * a search form filtered by FilterItemID. A chosen record is written back through the same
 * resolution and then raises SearchSelected.
 */
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.DB;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcHojyo : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Resolved ID of the current record; 0 means nothing is resolved. updateName and the
        /// HojyoID setter both write it.
        /// </summary>
        private int _hojyoId = 0;
        /// <summary>
        /// Item ID used both for the binding-source filter and for every code lookup in updateName.
        /// </summary>
        private int _FilterItemID = 0;
        public event SelectedIdEventHandler ValueChanged;
        public event System.EventHandler SearchSelected;
        public delegate void SelectedIdEventHandler(object sender, SelectedIdEventArgs e);


        /// <summary>
        /// 対象年
        /// </summary>
        public Int16 Year { get; set; } = 0;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(true)]
        public int HojyoID
        {
            get
            {
                try
                {
                    return _hojyoId;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return 0;
                }


            }
            set
            {

                _hojyoId = value;
                if (value == 0)
                {
                    // Nullとした場合
                    gcNumID.Value = null;
                    gcTxtName.Text = string.Empty;
                }
                else
                {
                    // The lookup here is by HojyoID alone, across all loaded items. If no row
                    // matches, _hojyoId keeps the value but both boxes are left unchanged.
                    if (dsKamoku.M補助 != null && dsKamoku.M補助.Any() && dsKamoku.M補助.Where(x => x.HojyoID == value).Any())
                    {
                        M補助Row row = dsKamoku.M補助.Where(x => x.HojyoID == value).First();
                        // The code is assigned only when it differs, so setting the same ID again
                        // leaves the editor value untouched.
                        if (row.HojyoCD != gcNumID.Value)
                        {
                            gcNumID.Value = row.HojyoCD;
                        }
                        gcTxtName.Text = row.略称;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(true)]
        public string HojyoName
        {
            get
            {
                return Nz.Replace(this.gcTxtName.Text, string.Empty).ToString();
            }
            set
            {
                this.gcTxtName.Text = value;
            }
        }

        public int? HojyoCD
        {
            get
            {
                try
                {
                    if (gcNumID.Value.HasValue)
                    {
                        // An empty editor gives null, not 0, so callers can tell "no code" from
                        // code 0.
                        return Nz.Replace(gcNumID.Value.Value, 0).ToInt32();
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
                if (value != null)
                {
                    gcNumID.Value = (int?)value;
                }
                else
                {
                    gcNumID.Value = null;
                }
            }
        }

        public int FilterItemID
        {
            get
            {
                return _FilterItemID;
            }
            set
            {
                _FilterItemID = value;
                // The filter is applied to the binding source only; updateName applies
                // _FilterItemID by itself.
                FilterChange();
            }
        }

        /// <summary>
        /// サイズの変更を行わないようにする
        /// </summary>
        public bool SizeFix { get; set; }

        public UcHojyo() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 補助をセット
        /// </summary>
        /// <param name="year"></param>
        public void Fill(Int16 year)
        {
            Year = year;
            // Constraints are switched off before filling so that loaded rows that break dataset
            // constraints do not make the fill throw.
            this.dsKamoku.EnforceConstraints = false;
            this.m補助TableAdapter.FillByYear(this.dsKamoku.M補助, year);
        }

        /// <summary>
        /// フィルタ変更
        /// </summary>
        private void FilterChange()
        {
            // For example, FilterItemID 5 gives the filter "ItemID = 5".
            this.m補助BindingSource.Filter = string.Format("ItemID = {0}", this._FilterItemID);
        }

        private void InitializeControl()
        {
            this.gcNumID.Value = null;
            this.gcTxtName.Text = string.Empty;

        }

        /// <summary>
        /// Name更新する
        /// </summary>
        private void updateName()
        {
            // The old ID and name are cleared first, so a code with no match under the current
            // item leaves HojyoID at 0.
            _hojyoId = 0;
            this.gcTxtName.Text = string.Empty;
            if (dsKamoku.M補助.Where(x => x.ItemID == _FilterItemID && x.HojyoCD == gcNumID.Value).Any())
            {
                M補助Row row = dsKamoku.M補助.Where(x => x.ItemID == _FilterItemID && x.HojyoCD == gcNumID.Value).First();
                _hojyoId = row.HojyoID;
                this.gcTxtName.Text = row.略称;
            }

            // A positive code with no match shows "Err". For example, code 12 with no row for the
            // current item gives "Err" and ID 0. An empty or zero code just leaves the name blank.
            if (this.gcTxtName.Text == string.Empty
                    && this.gcNumID.Value > 0)
            {
                this.gcTxtName.Text = "Err".ToString();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (!DesignMode)
            {
                this.InitializeControl();
            }
        }

        private void UcHojyo_Resize(object sender, EventArgs e)
        {
            if (!SizeFix)
            {
                // When SizeFix is off, both boxes take the control's height and the name box
                // stretches to the right edge. For example, a width of 367 with the name box at X
                // 113 gives the name box a width of 254.
                this.gcNumID.Size = new Size(this.gcNumID.Size.Width, this.Size.Height);
                this.gcTxtName.Size = new Size(this.Size.Width - this.gcTxtName.Location.X, this.Size.Height);
            }
        }

        private void gcNumID_ValueChanged(object sender, EventArgs e)
        {
            // The name and ID are resolved before the event is raised, so args.ID carries the ID
            // matching the new code.
            updateName();
            //イベントの終端へデータ設定
            if (ValueChanged != null)
            {
                SelectedIdEventArgs args = new SelectedIdEventArgs();
                args.ID = HojyoID;
                this.ValueChanged(this, args);
            }
        }

        private void smblBtn_Click(object sender, EventArgs e)
        {
            using (FormSearchHojyo formSearch = FormSearchBase.createSearchHojyo(FilterItemID))
            {
                formSearch.hojyoIdSelected += new FormSearchHojyo.SelectedKamokuIdEventHandler(formSearch_IDSelected);
                formSearch.ShowDialog(this);
            }
        }

        /// <summary>
        /// 検索画面で補助が選択された
        /// </summary>
        /// <remarks>検索ボタンで呼び出された後にコールされ、補助情報を設定する</remarks>
        private void formSearch_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            // The record is accepted only if it exists among the rows loaded for the year. The
            // match uses the item in the event, not FilterItemID.
            if (dsKamoku.M補助.Where(x => x.ItemID == e.ItemID && x.HojyoCD == e.HojyoCD).Any())
            {
                gcNumID.Value = e.HojyoCD;
                // The name is resolved here directly, so it is set before SearchSelected fires.
                updateName();

                if (SearchSelected != null)
                {
                    SearchSelected(this, EventArgs.Empty);
                }
            }
        }

        private void gcNumID_KeyDown(object sender, KeyEventArgs e)
        {
            // スペースキー押下で検索画面を開く
            if (e.KeyCode == Keys.Space)
            {
                // Same flow as the search button.
                using (FormSearchHojyo formSearch = FormSearchBase.createSearchHojyo(FilterItemID))
                {
                    formSearch.hojyoIdSelected += new FormSearchHojyo.SelectedKamokuIdEventHandler(formSearch_IDSelected);
                    formSearch.ShowDialog(this);
                }
            }
        }
    }
}
