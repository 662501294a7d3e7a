using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.Ctl {
    public partial class UcSeg16Year : UserControl, ISupportInitialize {
        public delegate void PreviewKeyDownEventHandler(object sender, PreviewKeyDownEventArgs e);

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? SegCD {
            get {
                // Value is null when the box is cleared; MinValue 1 and MaxDigits 4 otherwise keep
                // it at 1..9999 with no decimals.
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
        public int SegID {
            get {
                try {
                    int ret = 0;
                    if (SegCD != null) {
                        int cd = (int)SegCD;
                        // SegCD is the displayed code (DspID), not the row ID; this maps it to the
                        // row ID. First() throws when no loaded row has that code, and the catch
                        // turns that into 0, so 0 means "no segment".
                        ret = dsSeg.MSeg16Year.Where(x => x.DspID == cd).First().ID;
                    }
                    return ret;
                } catch (Exception e) {
                    Console.WriteLine(e.Message);
                    return 0;
                }
            }
            set {
                int? cdobj = null;
                // An ID not present in the loaded table leaves the code box unchanged rather than
                // clearing it.
                if (dsSeg.MSeg16Year.Where(x => x.ID == value).Any()) {
                    cdobj = dsSeg.MSeg16Year.Where(x => x.ID == value).First().DspID;
                }
                if (cdobj != null) {
                    gcNumItemCD.Value = (int)cdobj;
                }
            }
        }

        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SegName {
            get {
                return WELSAVO.DB.Nz.Replace(gcTxtItemName.Text, string.Empty).ToString();
            }
            set {
                this.gcTxtItemName.Text = value;
            }
        }

        public string SegFormalName {
            get {
                string ret = string.Empty;
                int id = SegID;
                if ((dsSeg.MSeg16Year != null) && dsSeg.MSeg16Year.Where(x => x.ID == id).Any()) {
                    ret = dsSeg.MSeg16Year.Where(x => x.ID == id).First().名称;
                }
                return ret;
            }
        }

        /// <summary>
        /// This returns the same formal name as SegFormalName.
        /// </summary>
        public string TopSegFormalName {
            get {
                string ret = string.Empty;
                int id = SegID;
                if ((dsSeg.MSeg16Year != null) && dsSeg.MSeg16Year.Where(x => x.ID == id).Any()) {
                    ret = dsSeg.MSeg16Year.Where(x => x.ID == id).First().名称;
                }
                return ret;
            }
        }

        public UcSeg16Year() {
            InitializeComponent();
        }

        private void gcNumItemCD_ValueChanged(object sender, EventArgs e) {
            updateName();
            if (ValueChanged != null) {
                WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs ex = new WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs();
                ex.ID = SegID;
                ValueChanged(this, ex);
            }
        }

        private void updateName() {
            // SegID is an int and is never null, so this branch always runs; a cleared code
            // reaches here as ID 0.
            int? id = SegID;

            if (id != null) {
                // The lookup is by row ID in the binding source over dsSeg. An unknown code gives
                // SegID 0, Find returns -1 and the name stays empty.
                var i = bindingSource.Find("ID", id);
                string name = string.Empty;
                if (-1 < i) {
                    name = dsSeg.MSeg16Year.Where(x => x.ID == id)
                                    .First().略称;
                }
                this.gcTxtItemName.Text = name;
                // An empty name with a positive code means the typed code matched no loaded row,
                // so "Err" is shown instead of a blank.
                if (this.gcTxtItemName.Text == string.Empty) {
                    if (gcNumItemCD.Value > 0) {
                        this.gcTxtItemName.Text = "Err";
                    }
                }
            } else {
                this.gcTxtItemName.Text = string.Empty;
            }
        }

        public void fill() {
            // Until this is called the table is empty, and every code then resolves to ID 0 and
            // shows "Err". ClearBeforeFill replaces earlier rows on refill.
            this.mSeg16YearTableAdapter.FillByActiveSeg(dsSeg.MSeg16Year);
        }

        public void SetMinValue() {
            if (dsSeg.MSeg16Year.Any()) {
                // With an empty table nothing is set and the code box keeps its current value.
                this.gcNumItemCD.Value = dsSeg.MSeg16Year.Min(x => x.DspID);
            }
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }

        private void smblBtn_Click(object sender, EventArgs e) {
            using (WELSAVO.KouekiZaimu6.Search.FormSearchSeg16Year formSearch = (WELSAVO.KouekiZaimu6.Search.FormSearchSeg16Year)WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchSeg16Year()) {
                formSearch.idSelected += formSearch_IDSelected;
                formSearch.ShowDialog(this);
            }
        }

        private void formSearch_IDSelected(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e) {
            // First() throws if the dialog returns an ID not in this control's loaded table.
            int cd = dsSeg.MSeg16Year.Where(x => x.ID == e.ID).First().DspID;

            // Setting the value already raises ValueChanged, which calls updateName, so the name
            // is refreshed twice here.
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
            // Space opens the same search dialog as the side button.
            if (e.KeyCode == Keys.Space) {
                using (WELSAVO.KouekiZaimu6.Search.FormSearchSeg16Year formSearch = (WELSAVO.KouekiZaimu6.Search.FormSearchSeg16Year)WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchSeg16Year()) {
                    formSearch.idSelected += formSearch_IDSelected;
                    formSearch.ShowDialog(this);
                }
            }
        }

        private void UcSeg16Year_Resize(object sender, EventArgs e) {
            this.gcNumItemCD.Size = new Size(this.gcNumItemCD.Size.Width, this.Size.Height);
            // The name box fills the width to the right of its fixed X offset; at a control width
            // below that offset the width turns negative.
            this.gcTxtItemName.Size = new Size(this.Size.Width - this.gcTxtItemName.Location.X, this.Size.Height);
        }

        private void gcNumItemCD_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (CDControlPreviewKeyDown != null) {
                CDControlPreviewKeyDown(sender, e);
            }
        }
    }
}
