/*
 * A user control for choosing a payee by a 4-digit code, or for typing a payee name when there is
 * no code. OnLoad fills the M取引先 table for Configuration.Year. The code box and the name box read
 * from that table: a code maps to a row's ID, and the ID maps back to a name. A code can be typed
 * or chosen in a search dialog, opened by the side button or the Space key. Either way the name is
 * refreshed and ValueChanged or SearchSelected is raised. Lookups before the table is filled find
 * no rows and yield 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.Ctl {
    /// <summary>
    /// 取引先入力（コードから名称、コードなしは名称を直接入力）
    /// </summary>
    public partial class UcPayeeNameEdit : UserControl, ISupportInitialize {
        public delegate void PreviewKeyDownEventHandler(object sender, PreviewKeyDownEventArgs e);

        /// <summary>
        /// 取引先の入力コード（未入力は0）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int InpID {
            get {
                return WELSAVO.DB.Nz.Replace(gcNumItemCD.Value, 0).ToInt32();
            }
        }

        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PayeeID {
            get {
                try {
                    int ret = 0;
                    if (gcNumItemCD.Value != null) {
                        int cd = InpID;
                        // First throws when no row has the typed code, and the catch turns that
                        // into 0. For example, code 12 with no matching row, or an unfilled table,
                        // gives a PayeeID of 0.
                        ret = dsTorihikisaki.M取引先.Where(x => x.CD == cd).First().ID;
                    }
                    return ret;
                } catch (Exception e) {
                    Console.WriteLine(e.Message);
                    return 0;
                }
            }
            set {
                int? cdobj = null;
                // An ID with no row leaves the code box unchanged. A found ID sets the code, which
                // fires ValueChanged and refreshes the name.
                if (dsTorihikisaki.M取引先.Where(x => x.ID == value).Any()) {
                    cdobj = dsTorihikisaki.M取引先.Where(x => x.ID == value).First().CD;
                }
                if (cdobj != null) {
                    gcNumItemCD.Value = (int)cdobj;
                }
            }
        }

        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LName {
            get {
                return WELSAVO.DB.Nz.Replace(gcTxtItemName.Text, string.Empty).ToString();
            }
            set {
                this.gcTxtItemName.Text = value;
            }
        }

        public UcPayeeNameEdit() {
            InitializeComponent();
            // InitializeComponent disables the name box, and enabling it here lets a name be typed
            // directly when no code applies.
            this.gcTxtItemName.Enabled = true;
        }

        /// <summary>
        /// 表示時に当年度の取引先を読み込む
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!DesignMode) {
                // The adapter has ClearBeforeFill set, so this replaces the table's rows rather
                // than adding to them.
                this.m取引先TableAdapter.FillByYear(dsTorihikisaki.M取引先, Configuration.Year);
            }
        }

        private void gcNumItemCD_ValueChanged(object sender, EventArgs e) {
            updateName();
            if (ValueChanged != null) {
                WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs ex = new WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs();
                ex.ID = PayeeID;
                ValueChanged(this, ex);
            }
        }

        private void updateName() {
            // When the code matches no row, PayeeID is 0. The name text is then kept as is, unless
            // a row with ID 0 exists, so a directly typed name survives.
            int? id = PayeeID;

            if (id != null) {
                var i = bindingSource.Find("ID", id);
                if (-1 < i) {
                    this.gcTxtItemName.Text = dsTorihikisaki.M取引先.Where(x => x.ID == id).First().Name;
                }
            }
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }

        private void smblBtn_Click(object sender, EventArgs e) {
            // The dialog is modal and disposed when it closes. A selection comes back through
            // formSearch_IDSelected.
            using (WELSAVO.KouekiZaimu6.Search.FormSearchPayee formSearch = WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchPayee()) {
                formSearch.idSelected += formSearch_IDSelected;
                formSearch.ShowDialog(this);
            }
        }

        private void formSearch_IDSelected(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e) {
            // The chosen ID is mapped back to its code. Setting the code also fires
            // gcNumItemCD_ValueChanged before SearchSelected is raised.
            int cd = dsTorihikisaki.M取引先.Where(x => x.ID == e.ID).First().CD;

            this.gcNumItemCD.Value = cd;
            updateName();
            if (SearchSelected != null) {
                SearchSelected(this, System.EventArgs.Empty);
            }
        }

        public event EventHandler SearchSelected;

        public delegate void SelectedIdEventHandler(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e);

        /// <summary>
        /// Raised on every code change, carrying PayeeID, which is 0 for an unknown or empty code.
        /// </summary>
        public event SelectedIdEventHandler ValueChanged;

        public event PreviewKeyDownEventHandler CDControlPreviewKeyDown;

        private void gcNumItemCD_Validated(object sender, EventArgs e) {
        }

        private void gcNumItemCD_KeyDown(object sender, KeyEventArgs e) {
            // Space opens the same search dialog as the side button.
            if (e.KeyCode == Keys.Space) {
                using (WELSAVO.KouekiZaimu6.Search.FormSearchPayee formSearch = WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchPayee()) {
                    formSearch.idSelected += formSearch_IDSelected;
                    formSearch.ShowDialog(this);
                }
            }
        }

        private void UcPayeeNameEdit_Resize(object sender, EventArgs e) {
            // The code box keeps its width, and the name box fills the rest. For example, a width
            // of 309 with the name at X 71 gives a name width of 238, and both heights follow the
            // control.
            this.gcNumItemCD.Size = new Size(this.gcNumItemCD.Size.Width, this.Size.Height);
            this.gcTxtItemName.Size = new Size(this.Size.Width - this.gcTxtItemName.Location.X, this.Size.Height);
        }

        private void gcNumItemCD_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // The inner code box, not this control, is passed on as the sender.
            if (CDControlPreviewKeyDown != null) {
                CDControlPreviewKeyDown(sender, e);
            }
        }
    }
}
