/*
 * Lets the user enter a payee by its numeric code, shows the matching name, and maps codes to row
 * IDs and back. Both mappings use the M取引先 rows that fill() loaded for a year, so fill must run
 * before either the mapping or the name display can find anything. When the code changes, the name
 * is refreshed and listeners get ValueChanged with the row ID. A code can also be picked from a
 * search dialog, opened by the side button or the Space key. Picking one sets the code, refreshes
 * the name and raises SearchSelected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.Ctl {
    /// <summary>
    /// 取引先コード入力（コードと名称）
    /// </summary>
    public partial class UcPayee : UserControl, ISupportInitialize {
        public delegate void PreviewKeyDownEventHandler(object sender, PreviewKeyDownEventArgs e);

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? PayeeCD {
            get {
                // An empty code box gives null here, not 0.
                if (gcNumItemCD.Value != null) {
                    return WELSAVO.DB.Nz.Replace(gcNumItemCD.Value, 0).ToInt32();
                }
                return null;
            }
            set {
                gcNumItemCD.Value = value;
            }
        }

        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PayeeID {
            get {
                try {
                    int ret = 0;
                    // The ID comes from the first loaded row whose CD equals the code. No code
                    // gives 0.
                    if (PayeeCD != null) {
                        int cd = (int)PayeeCD;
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
                // An ID with no loaded row leaves the code box unchanged rather than clearing it.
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
        public string PayeeName {
            get {
                return WELSAVO.DB.Nz.Replace(gcTxtItemName.Text, string.Empty).ToString();
            }
            set {
                this.gcTxtItemName.Text = value;
            }
        }

        public UcPayee() {
            InitializeComponent();
        }

        private void gcNumItemCD_ValueChanged(object sender, EventArgs e) {
            updateName();
            // The ID sent with ValueChanged comes from PayeeID, so it is 0 when the code has no
            // loaded row.
            if (ValueChanged != null) {
                WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs ex = new WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs();
                ex.ID = PayeeID;
                ValueChanged(this, ex);
            }
        }

        private void updateName() {
            int? id = PayeeID;

            if (id != null) {
                // Find looks the ID up through the binding source and returns -1 when it is
                // absent. The name itself is then read from the data table.
                var i = bindingSource.Find("ID", id);
                string name = string.Empty;
                if (-1 < i) {
                    name = dsTorihikisaki.M取引先.Where(x => x.ID == id)
                                    .First().Name;
                }
                this.gcTxtItemName.Text = name;
                // No name with a positive code shows "Err", so a typed code that is not in the
                // loaded year can be seen. An empty code box shows an empty name.
                if (this.gcTxtItemName.Text == string.Empty) {
                    if (gcNumItemCD.Value > 0) {
                        this.gcTxtItemName.Text = "Err";
                    }
                }
            } else {
                this.gcTxtItemName.Text = string.Empty;
            }
        }

        /// <summary>
        /// 年度の取引先を読み込む
        /// </summary>
        public void fill(short year) {
            // The table adapter clears the table before each fill, so only the given year's rows
            // stay loaded.
            this.m取引先TableAdapter.FillByYear(dsTorihikisaki.M取引先, year);
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }

        private void smblBtn_Click(object sender, EventArgs e) {
            using (WELSAVO.KouekiZaimu6.Search.FormSearchPayee formSearch = WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchPayee()) {
                formSearch.idSelected += formSearch_IDSelected;
                formSearch.ShowDialog(this);
            }
        }

        private void formSearch_IDSelected(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e) {
            // The ID chosen in the dialog is expected to be among the loaded rows, because First
            // is called on the match.
            int cd = dsTorihikisaki.M取引先.Where(x => x.ID == e.ID).First().CD;

            this.gcNumItemCD.Value = cd;
            updateName();
            if (SearchSelected != null) {
                SearchSelected(this, System.EventArgs.Empty);
            }
        }

        public event EventHandler SearchSelected;

        public delegate void SelectedIdEventHandler(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e);

        public event SelectedIdEventHandler ValueChanged;

        public event PreviewKeyDownEventHandler CDControlPreviewKeyDown;

        private void gcNumItemCD_Validated(object sender, EventArgs e) {
        }

        private void gcNumItemCD_KeyDown(object sender, KeyEventArgs e) {
            // Space opens the same search dialog as the side button and handles its selection with
            // the same handler.
            if (e.KeyCode == Keys.Space) {
                using (WELSAVO.KouekiZaimu6.Search.FormSearchPayee formSearch = WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchPayee()) {
                    formSearch.idSelected += formSearch_IDSelected;
                    formSearch.ShowDialog(this);
                }
            }
        }

        private void UcPayee_Resize(object sender, EventArgs e) {
            // The code box keeps its width and takes the control's height. The name box fills the
            // rest. Example: a width of 309 with the name box at X 71 gives a name width of 238.
            this.gcNumItemCD.Size = new Size(this.gcNumItemCD.Size.Width, this.Size.Height);
            this.gcTxtItemName.Size = new Size(this.Size.Width - this.gcTxtItemName.Location.X, this.Size.Height);
        }

        private void gcNumItemCD_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Forwards the code box's PreviewKeyDown unchanged, with the code box as sender, so a
            // form can react to keys such as Enter before they reach the box.
            if (CDControlPreviewKeyDown != null) {
                CDControlPreviewKeyDown(sender, e);
            }
        }
    }
}
