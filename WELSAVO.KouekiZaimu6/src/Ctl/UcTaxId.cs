/*
 * Pairs a three-digit tax ID editor with a read-only name box, and looks IDs up in the M消費税 rows
 * that fill() loads for the current TaxType. Each change to the ID refreshes the name and raises
 * ValueChanged with the ID and its invoice flag. The side button or the Space key opens a modal
 * search dialog. A picked ID that exists in the loaded rows is written back, and SearchSelected is
 * raised. Call fill() first, because lookups before it find no rows.
 */
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.DB;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl {

    /// <summary>消費税マスタから消費税ＩＤを入力するコンポーネント</summary>
    public partial class UcTaxId : UserControl, ISupportInitialize {

        /// <summary>コンポーネント用デリゲート</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void SelectedIdEventHandler(object sender, Event.SelectedTaxIdEventArgs e);

        /// <summary>検索が選択されたことを通知する</summary>
        public event EventHandler SearchSelected;

        /// <summary>
        /// 消費税ＩＤが変更されたことを通知する
        /// </summary>
        public event SelectedIdEventHandler ValueChanged;

        private bool _InputOnly;

        /// <summary>
        /// 消費税ＩＤ
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TaxID { get => Nz.Replace(gcNumID.Value, 0).ToInt32(); set => gcNumID.Value = value; }

        /// <summary>
        /// 消費税名称
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TaxName { get => Nz.Replace(gcTxtName.Text, string.Empty).ToString(); set => gcTxtName.Text = value; }

        /// <summary>
        /// インボイスの消費税情報かを取得する
        /// </summary>
        public bool IsInvoice {
            // False when the ID is 0 or below, or when no loaded row has it; otherwise the flag of
            // the first matching row.
            get {
                bool toVal = false;
                if (0 < TaxID) {
                    // The ID is read once into a local, so both queries compare against the same
                    // value.
                    var id = TaxID;
                    if (dsZei.M消費税.Where(x => x.ID == id).Any()) {
                        toVal = dsZei.M消費税.Where(x => x.ID == id).First().IsInvoice;
                    }
                }
                return toVal;
            }
        }

        /// <summary>
        /// 取得する消費税の種類を設定する
        /// </summary>
        public string TaxType { get; set; }

        /// <summary>
        /// 入力用のみ
        /// </summary>
        public bool InputOnly {
            get { return _InputOnly; }
            set {
                _InputOnly = value;
                // MinValue 1 keeps zero and negative IDs out in input mode; otherwise -1 is the
                // lowest allowed. Both branches clear any current value.
                if (_InputOnly) {
                    // 入力用にする
                    gcNumID.MinValue = 1;
                    gcNumID.Value = null;
                } else {
                    gcNumID.MinValue = -1;
                    gcNumID.Value = null;
                }

            }
        }

        public UcTaxId() {
            InitializeComponent();
        }

        /// <summary>
        /// 消費税名称を更新する
        /// </summary>
        private void updateName() {

            this.gcTxtName.Text = string.Empty;
            // In input mode only rows with a positive ID can supply a name.
            if (InputOnly) {
                if (dsZei.M消費税.Where(x => 0 < x.ID && x.ID == gcNumID.Value).Any()) {
                    this.gcTxtName.Text = dsZei.M消費税.Where(x => x.ID == gcNumID.Value).First().略称;
                }
            } else if (dsZei.M消費税.Where(x => x.ID == gcNumID.Value).Any()) {
                this.gcTxtName.Text = dsZei.M消費税.Where(x => x.ID == gcNumID.Value).First().略称;
            }
            // A positive ID with no matching row shows "ERR". A null, 0 or negative ID with no
            // match leaves the name blank, because a comparison with null is false.
            if (this.gcTxtName.Text == string.Empty) {
                if (0 < gcNumID.Value) {
                    this.gcTxtName.Text = Common.ConstSystem.ERR_STRING;
                }
            }
        }

        /// <summary>
        /// 消費税情報を取得する
        /// </summary>
        public void fill() {
            // Each case fills the table with its own adapter query; ClearBeforeFill replaces
            // earlier rows. Any other TaxType, including null, leaves the table as it was.
            switch (TaxType) {
                case "簡易":
                    m消費税TableAdapter.FillBySimple(dsZei.M消費税);
                    break;
                case "一括":
                    m消費税TableAdapter.FillByLump(dsZei.M消費税);
                    break;
                case "個別":
                    m消費税TableAdapter.FillByIndividual(dsZei.M消費税);
                    break;
            }
        }

        #region ISupportInitialize メンバ
        /// <summary>
        /// Both members are empty, so designer initialisation calls have no effect on this control.
        /// </summary>
        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
        #endregion

        private void gcNumItemCD_ValueChanged(object sender, EventArgs e) {
            // The name is refreshed before subscribers run, so they see the current name, ID and
            // invoice flag.
            this.updateName();
            if (ValueChanged != null) {
                var args = new SelectedTaxIdEventArgs();
                args.ID = TaxID;
                args.IsInvoice = IsInvoice;
                ValueChanged(this, args);
            }
        }

        private void smblBtn_Click(object sender, EventArgs e) {

            // The dialog takes the same TaxType and input mode as this control. The handler is
            // attached before the modal ShowDialog, so a pick made while the dialog is open
            // reaches this control. The using block disposes the dialog once it closes.
            using (var formSearch = Search.FormSearchBase.createSearchTax(TaxType, InputOnly)) {
                formSearch.idSelected += new Search.FormSearchBase.SelectedIdEventHandler(formSearch_IDSelected);
                formSearch.ShowDialog(this);
            }
        }

        private void formSearch_IDSelected(object sender, Event.SelectedIdEventArgs e) {
            // An ID that is not in the loaded rows is ignored: the value stays unchanged and
            // SearchSelected is not raised.
            if (dsZei.M消費税.Where(x => x.ID == e.ID).Any()) {
                this.gcNumID.Value = e.ID;
                updateName();
                if (SearchSelected != null) {
                    SearchSelected(this, EventArgs.Empty);
                }
            }
        }

        private void UcTaxId_Resize(object sender, EventArgs e) {
            // The ID editor keeps its width and takes the control's height. The name box stretches
            // from its X position to the right edge: a 367-wide control gives 367 - 128 = 239.
            this.gcNumID.Size = new System.Drawing.Size(this.gcNumID.Size.Width, this.Size.Height);
            this.gcTxtName.Size = new System.Drawing.Size(this.Size.Width - (gcTxtName.Location.X), this.Size.Height);
        }

        /// <summary>
        /// スペースキーで消費税検索を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcNumID_KeyDown(object sender, KeyEventArgs e) {
            // Space opens the same search dialog as the side button.
            if (e.KeyCode == Keys.Space) {
                using (var formSearch = Search.FormSearchBase.createSearchTax(TaxType, InputOnly)) {
                    formSearch.idSelected += new Search.FormSearchBase.SelectedIdEventHandler(formSearch_IDSelected);
                    formSearch.ShowDialog(this);
                }
            }
        }
    }
}
