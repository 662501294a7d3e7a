/*
 * Pairs a four-digit display-code editor with a disabled name box, resolving codes against the
 * M事業グループ rows held in dsSeg. Call fill() first: every lookup runs on that in-memory table, so
 * before it is filled every code resolves to ID 0 and a positive code shows "Err". A code typed by
 * the user raises ValueChanged carrying the row ID. The button or the Space key opens a search
 * dialog, which sets the code from the chosen row and raises SearchSelected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.DB;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Ctl {
    public partial class UcSegGroup : UserControl, ISupportInitialize {

        #region 初期化

        public UcSegGroup() {
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// SEGコード
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? SegCD {
            get {
                if (this.gcNumItemCD.Value.HasValue) {
                    // Only reached when the editor holds a value, so an empty editor gives null
                    // rather than 0.
                    return Nz.Replace(this.gcNumItemCD.Value, 0).ToInt32();
                }
                return null;
            }
            set {
                this.gcNumItemCD.Value = value;
            }
        }

        /// <summary>
        /// SEGArrayIndex（行コード）
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public int SegID {
            // Maps the display code (DspID) to the row's ID. For example, code 3 with a row
            // DspID=3, ID=17 returns 17.
            get {
                try {
                    var value = 0;
                    if (SegCD.HasValue) {
                        var dspId = SegCD.Value;
                        // First throws when no row has this DspID, and the catch below turns that
                        // into 0, as does an empty editor.
                        value = this.dsSeg.M事業グループ.Where(x => x.DspID == dspId).First().ID;
                    }

                    return value;
                } catch (Exception ex) {
                    Console.WriteLine(ex.Message);
                    return 0;
                }

            }
            // When no row has the given ID, the editor keeps its current code instead of being
            // cleared.
            set {
                int? dspId = null;
                if (this.dsSeg.M事業グループ.Where(x => x.ID == value).Any()) {
                    dspId = this.dsSeg.M事業グループ.Where(x => x.ID == value).First().DspID;
                }
                if (dspId.HasValue) {
                    this.gcNumItemCD.Value = dspId;
                }
            }
        }

        /// <summary>
        /// SEG略称
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public String SegName {
            get {
                return Nz.Replace(this.gcTxtItemName.Text, string.Empty).ToString();
            }
            set {
                this.gcTxtItemName.Text = value;
            }
        }

        /// <summary>
        /// Returns the 名称 of the row whose ID is SegID, or an empty string when no such row exists.
        /// </summary>
        public String SegFormalName {
            get {
                var result = string.Empty;
                var id = SegID;
                if (this.dsSeg.M事業グループ != null && this.dsSeg.M事業グループ.Where(x => x.ID == id).Any()) {
                    result = this.dsSeg.M事業グループ.Where(x => x.ID == id).First().名称;
                }
                return result;
            }
        }

        /// <summary>
        /// Uses the same lookup as SegFormalName, returning 名称 for SegID's row or an empty string.
        /// </summary>
        public String TopSegFormalName {
            get {
                var result = string.Empty;
                var id = SegID;
                if (this.dsSeg.M事業グループ != null && this.dsSeg.M事業グループ.Where(x => x.ID == id).Any()) {
                    result = this.dsSeg.M事業グループ.Where(x => x.ID == id).First().名称;
                }
                return result;
            }
        }
        #endregion

        #region イベント

        #region ValueChangedイベント

        /// <summary>
        /// IDが変更されたら、略称とIDも変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcNumItemCD_ValueChanged(object sender, EventArgs e) {
            // The name is refreshed before subscribers are notified, so handlers reading SegName
            // see the new name.
            updateName();
            // ===== イベント通知
            if (this.ValueChanged != null) {
                SelectedIdEventArgs arg = new SelectedIdEventArgs();
                arg.ID = SegID;
                this.ValueChanged(this, arg);
            }
        }

        /// <summary>
        /// 名称の更新
        /// </summary>
        private void updateName() {
            int? id = SegID;
            if (id == null) {
                ((GrapeCity.Win.Editors.GcTextBox)gcTxtItemName).Text = string.Empty;
                return;
            }
            // Find searches the same table through bindingSource, whose DataMember is M事業グループ, and
            // returns -1 when no row has this ID.
            int index = bindingSource.Find("ID", id);
            string buf = string.Empty;

            if (index > -1) {
                buf = this.dsSeg.M事業グループ.Where(x => x.ID == id).First().略称;
            }
            ((GrapeCity.Win.Editors.GcTextBox)gcTxtItemName).Text = buf;

            // A positive code with no matching row is shown as "Err". For example, code 9 with no
            // row DspID=9 gives SegID 0, no name is found, and the box reads "Err".
            if (((GrapeCity.Win.Editors.GcTextBox)gcTxtItemName).Text == string.Empty && this.gcNumItemCD.Value > 0) {
                ((GrapeCity.Win.Editors.GcTextBox)gcTxtItemName).Text = "Err";
            }
        }

        #endregion

        /// <summary>
        /// 読込
        /// </summary>
        public void fill() {
            // The designer sets ClearBeforeFill to true, so each call replaces the rows loaded
            // earlier instead of adding to them.
            this.m事業グループTableAdapter.FillActiveSeg(this.dsSeg.M事業グループ);
        }

        /// <summary>
        /// 行IDの最小値を設定する
        /// </summary>
        public void SetMinValue() {
            if (this.dsSeg.M事業グループ.Any()) {
                // Selects the smallest display code loaded, which goes through the ValueChanged
                // path. An empty table leaves the editor untouched.
                this.gcNumItemCD.Value = this.dsSeg.M事業グループ.Min(x => x.DspID);
            }
        }

        /// <summary>
        /// ComponentModel.ISupportInitialize インターフェイスを実装
        /// </summary>
        void ISupportInitialize.BeginInit() {  }

        void ISupportInitialize.EndInit() {
        }
        #endregion

        #region 検索ボタン押下

        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void smblBtn_Click(object sender, EventArgs e) {
            // A new dialog is created, subscribed and disposed on each click, so handlers never
            // pile up on one instance.
            using (var formSearch = FormSearchBase.createSearchSegGroup()) {
                formSearch.idSelected += new FormSearchBase.SelectedIdEventHandler(formSearch_IDSelected);
                formSearch.ShowDialog(this);
            }
        }

        private void formSearch_IDSelected(object sender, SelectedIdEventArgs e) {
            // Turns the ID chosen in the dialog back into a display code. First throws if that ID
            // is not in the locally loaded table.
            var dspId = this.dsSeg.M事業グループ.Where(x => x.ID == e.ID).First().DspID;
            gcNumItemCD.Value = (decimal?)dspId;
            // Setting the value can already refresh the name through ValueChanged. This call also
            // refreshes it before SearchSelected is raised.
            this.updateName();
            // ===== イベント通知
            if (this.SearchSelected != null) {
                this.SearchSelected(this, EventArgs.Empty);
            }
        }

        #endregion

        private void gcNumItemCD_Validated(object sender, EventArgs e) {

        }

        private void gcNumItemCD_KeyDown(object sender, KeyEventArgs e) {
            // Space opens the same search dialog as the button, so the lookup can be run from the
            // keyboard.
            if (e.KeyCode == Keys.Space) {
                using (var formSearch = FormSearchBase.createSearchSegGroup()) {
                    formSearch.idSelected += new FormSearchBase.SelectedIdEventHandler(formSearch_IDSelected);
                    formSearch.ShowDialog(this);
                }
            }
        }

        #region リサイズ

        private void UcSeg_Resize(object sender, EventArgs e) {
            // The code editor keeps its width and takes the control's height. The name box fills
            // the width left after its X position. For example, a width of 309 with X at 71 gives
            // 238.
            this.gcNumItemCD.Size = new Size(this.gcNumItemCD.Size.Width, this.Size.Height);
            this.gcTxtItemName.Size = new Size(this.Size.Width - this.gcTxtItemName.Location.X, this.Size.Height);
        }

        #endregion

        /// <summary>
        /// 数字の直接入力のキーイベントとして登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcNumItemCD_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Passes on the editor's own sender and event args, so subscribers receive the inner
            // editor, not this control.
            if (this.CDControlPreviewKeyDown != null) {
                this.CDControlPreviewKeyDown(sender, e);
            }
        }

        #region イベント
        /// <summary>
        /// 検索ボタンによる変更時イベント処理
        /// </summary>
        public event EventHandler SearchSelected;
        /// <summary>
        /// ValueChanged時イベント処理
        /// </summary>
        public event SelectedIdEventHandler ValueChanged;
        /// <summary>
        /// Nested delegate whose args carry the row ID resolved through SegID.
        /// </summary>
        public delegate void SelectedIdEventHandler(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e);
        public event PreviewKeyDownEventHandler CDControlPreviewKeyDown;
        public delegate void PreviewKeyDownEventHandler(object sender, PreviewKeyDownEventArgs e);
        #endregion
    }
}
