/*
 * Binds a drop-down list to budget rows read for Configuration.Year, using one of two adapter
 * queries chosen by showBefBudget. Loading happens from the InitLayout override through
 * InitializeControl, which fills the list and selects its last row, and again whenever
 * showBefBudget is assigned. Both paths skip the database while Configuration.IsDesignMode is
 * true.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboBudget : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// Assigning this re-runs fill at once outside design mode, so a value set before layout
        /// causes a second query when InitializeControl runs.
        /// </summary>
        public bool showBefBudget
        {
            get
            {
                return _showBefBudget;
            }
            set
            {
                _showBefBudget = value;
                if (!Configuration.IsDesignMode)
                {
                    fill();
                }
            }
        }


        private bool _showBefBudget = false;

        private IContainer components;

        public UcComboBudget()
        {
            InitializeComponent();
        }
        protected override void InitLayout()
        {
            base.InitLayout();
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
        }
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            fill();
            // Picks the last row returned; with no rows Count - 1 is -1, which leaves nothing
            // selected.
            this.SelectedIndex = this.Items.Count - 1;
        }

        public void fill()
        {
            Data.DsBudget.B予算DataTable dt = new Data.DsBudget.B予算DataTable();            
            using (B予算TableAdapter adapter = new B予算TableAdapter())
            {
                // True uses FillByIncludeBefBudget and false uses FillByExistsBudget. Each call
                // builds a new table, so the previous rows are replaced rather than merged.
                if (showBefBudget)
                {
                    adapter.FillByIncludeBefBudget(dt, Configuration.Year);
                }
                else
                {
                    adapter.FillByExistsBudget(dt, Configuration.Year);
                }

                this.DataSource = dt;
                DisplayMember = "名称";
                ValueMember = "BudGetID";
            }
        }

        #region ISupportInitialize メンバ

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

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
            components = new System.ComponentModel.Container();
        }
    }
}
