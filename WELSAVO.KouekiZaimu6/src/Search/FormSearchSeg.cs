/*
 * Four search dialogs, each loading one master table into a typed DataSet, showing it through a
 * BindingSource bound to a MultiRow grid, narrowing rows by a substring match on the 名称 and 略称
 * columns, and turning the chosen DspID into an ID sent through idSelected. The base form drives
 * each through the InitializeForm, TextFilter and OnSelected overrides, and all three work on the
 * same dataset table, so OnSelected can only resolve DspIDs that InitializeForm loaded. Filter
 * text goes through RowFilterText.EscapeLike before it is spliced into a row filter expression.
 * Only FormSearchSubSeg2 reads a per-year table and keeps a fixed UsedSW condition under every
 * text search.
 */
using WELSAVO.KouekiZaimu6.Event;
using System;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// Search dialog over the MSeg16Year rows.
    /// </summary>
    public class FormSearchSeg16Year : KouekiZaimu6.Search.FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource segBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.MSeg16YearTableAdapter mSeg16YearTableAdapter;

        /// <summary>
        /// The base class works through this property, so the sort and filter set here apply to the
        /// same source the grid shows.
        /// </summary>
        public override System.Windows.Forms.BindingSource bindingSource { get { return this.segBindingSource; } }

        public event SelectedIdEventHandler idSelected;

        private int _itemId { get; set; }
        public FormSearchSeg16Year()
           : base("DspID", "名称", "略称")
        {
            InitializeComponent();
            // Set after InitializeComponent, which would otherwise leave the designer title in
            // place.
            this.Text = "16年基準検索";

        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            // Rows are loaded before the sort is set; ClearBeforeFill makes a repeated call
            // replace rows rather than append them.
            this.mSeg16YearTableAdapter.FillByActiveSeg(this.dsSeg.MSeg16Year);
            this.bindingSource.Sort = "DspID";
        }

        /// <summary>
        /// Rebuilds the whole filter from the box text, so the previous search is dropped; typing
        /// "a]b" gives " ([名称] like '*a[]]b*' OR [略称] like '*a[]]b*')", a substring match on either
        /// column.
        /// </summary>
        protected override void TextFilter(object sender)
        {
            var tb = (TextBox)sender;
            var text = RowFilterText.EscapeLike(tb.Text);
            this.bindingSource.Filter = " ([名称] like '*" + text + "*' OR [略称] like '*" + text + "*')";

        }

        /// <summary>
        /// id is a DspID; it is looked up in MSeg16Year and the row's ID, not the DspID, goes to
        /// subscribers. An id of zero or less closes the dialog without raising idSelected, and the
        /// form closes in both cases.
        /// </summary>
        protected override void OnSelected(Int32 id)
        {
            this.Cursor = Cursors.WaitCursor;
            if (id>0)
            {
                var ev = new SelectedIdEventArgs();
                // Searches the whole table, so the binding source's sort and filter do not affect
                // which row is found.
                var row = this.dsSeg.MSeg16Year.Where(x => x.DspID == id).First();
                ev.ID = row.ID;
                this.idSelected(this, ev);
            }
            this.Cursor = Cursors.Default;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to segBindingSource and that to the MSeg16Year table of dsSeg, so grid,
        /// filter and lookup share one table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.segBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.mSeg16YearTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.MSeg16YearTableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.segBindingSource;
            // 
            // segBindingSource
            // 
            this.segBindingSource.DataMember = "MSeg16Year";
            this.segBindingSource.DataSource = this.dsSeg;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mSeg16YearTableAdapter
            // 
            this.mSeg16YearTableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchSeg16Year
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchSeg16Year";
            this.Text = "FormSearchSeg";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Same flow as FormSearchSeg16Year, over the M事業グループ table.
    /// </summary>
    public class FormSearchSegGroup : KouekiZaimu6.Search.FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource segBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M事業グループTableAdapter m事業グループTableAdapter;

        public override System.Windows.Forms.BindingSource bindingSource { get { return this.segBindingSource; } }

        public event SelectedIdEventHandler idSelected;

        private int _itemId { get; set; }
        public FormSearchSegGroup()
           : base("DspID", "名称", "略称")
        {
            InitializeComponent();
            this.Text = "事業グループ検索";

        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            // Uses the adapter's FillActiveSeg query rather than the plain Fill that FormSearchSeg
            // calls.
            this.m事業グループTableAdapter.FillActiveSeg(this.dsSeg.M事業グループ);
            this.bindingSource.Sort = "DspID";
        }

        protected override void TextFilter(object sender)
        {
            var tb = (TextBox)sender;
            var text = RowFilterText.EscapeLike(tb.Text);
            this.bindingSource.Filter = " ([名称] like '*" + text + "*' OR [略称] like '*" + text + "*')";

        }

        protected override void OnSelected(Int32 id)
        {
            this.Cursor = Cursors.WaitCursor;
            if (id > 0)
            {
                var ev = new SelectedIdEventArgs();
                var row = this.dsSeg.M事業グループ.Where(x => x.DspID == id).First();
                ev.ID = row.ID;
                this.idSelected(this, ev);
            }
            this.Cursor = Cursors.Default;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.segBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m事業グループTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M事業グループTableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.segBindingSource;
            // 
            // segBindingSource
            // 
            this.segBindingSource.DataMember = "M事業グループ";
            this.segBindingSource.DataSource = this.dsSeg;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m事業グループTableAdapter
            // 
            this.m事業グループTableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchSegGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchSegGroup";
            this.Text = "FormSearchSeg";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Same flow over M会計区分, loaded with the adapter's Fill without extra arguments.
    /// </summary>
    public class FormSearchSeg : KouekiZaimu6.Search.FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource segBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M会計区分TableAdapter m会計区分TableAdapter;

        public override System.Windows.Forms.BindingSource bindingSource { get { return this.segBindingSource; } }

        public event SelectedIdEventHandler idSelected;

        private int _itemId { get; set; }
        public FormSearchSeg()
           : base("DspID", "名称", "略称")
        {
            InitializeComponent();
            this.Text = "会計区分検索";

        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            this.m会計区分TableAdapter.Fill(this.dsSeg.M会計区分);
            this.bindingSource.Sort = "DspID";
        }

        protected override void TextFilter(object sender)
        {
            var tb = (TextBox)sender;
            var text = RowFilterText.EscapeLike(tb.Text);
            this.bindingSource.Filter = " ([名称] like '*" + text + "*' OR [略称] like '*" + text + "*')";

        }

        protected override void OnSelected(Int32 id)
        {
            this.Cursor = Cursors.WaitCursor;
            if (id > 0)
            {
                var ev = new SelectedIdEventArgs();
                var row = this.dsSeg.M会計区分.Where(x => x.DspID == id).First();
                ev.ID = row.ID;
                this.idSelected(this, ev);
            }
            this.Cursor = Cursors.Default;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.segBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m会計区分TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M会計区分TableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.segBindingSource;
            // 
            // segBindingSource
            // 
            this.segBindingSource.DataMember = "M会計区分";
            this.segBindingSource.DataSource = this.dsSeg;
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
            // FormSearchSeg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchSeg";
            this.Text = "FormSearchSeg";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Reads M事業区分Year for the configured year and keeps UsedSW = 1 in the filter at load and on
    /// every text search.
    /// </summary>
    public class FormSearchSubSeg2 : KouekiZaimu6.Search.FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource segBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsSegYear dsSegYear;
        private WELSAVO.KouekiZaimu6.Data.DsSegYearTableAdapters.M事業区分YearTableAdapter m事業区分YearTableAdapter;

        public override System.Windows.Forms.BindingSource bindingSource { get { return this.segBindingSource; } }

        public event SelectedIdEventHandler idSelected;

        /// <summary>
        /// Row filter condition combined with each text search, so rows without UsedSW = 1 stay
        /// hidden.
        /// </summary>
        private string _baseFilter = "UsedSW = 1";

        private int _itemId { get; set; }
        public FormSearchSubSeg2()
           : base("DspID", "名称", "略称")
        {
            InitializeComponent();
            this.Text = "事業区分検索";

        }

        protected override void InitializeForm()
        {

            base.InitializeForm();
            // Only rows for Configuration.Year are loaded.
            this.m事業区分YearTableAdapter.Fill(dsSegYear.M事業区分Year, Configuration.Year);
            this.bindingSource.Sort = "DspID";
            // Applied at load so the list is already narrowed before any text is typed.
            this.bindingSource.Filter = this._baseFilter;

        }

        protected override void TextFilter(object sender)
        {
            var tb = (TextBox)sender;
            var text = RowFilterText.EscapeLike(tb.Text);
            this.bindingSource.Filter = " ([名称] like '*" + text + "*' OR [略称] like '*" + text + "*')";
            // The OR stays inside parentheses so the AND applies to the whole text match; typing
            // "abc" gives " ([名称] like '*abc*' OR [略称] like '*abc*') AND UsedSW = 1".
            this.bindingSource.Filter += " AND " + this._baseFilter;
        }

        protected override void OnSelected(Int32 id)
        {
            this.Cursor = Cursors.WaitCursor;
            if (id > 0)
            {
                var ev = new SelectedIdEventArgs();
                var row = this.dsSegYear.M事業区分Year.Where(x => x.DspID == id).First();
                // Reports the row's M事業区分_ID column, unlike the other dialogs, which report an ID
                // column.
                ev.ID = row.M事業区分_ID;
                this.idSelected(this, ev);
            }
            this.Cursor = Cursors.Default;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.segBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSegYear = new WELSAVO.KouekiZaimu6.Data.DsSegYear();
            this.m事業区分YearTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegYearTableAdapters.M事業区分YearTableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSegYear)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.segBindingSource;
            // 
            // segBindingSource
            // 
            this.segBindingSource.DataMember = "M事業区分Year";
            this.segBindingSource.DataSource = this.dsSegYear;
            // 
            // dsSegYear
            // 
            this.dsSegYear.DataSetName = "DsSegYear";
            this.dsSegYear.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m事業区分YearTableAdapter
            // 
            this.m事業区分YearTableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchSubSeg2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchSubSeg2";
            this.Text = "FormSearchHojyo";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSegYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
