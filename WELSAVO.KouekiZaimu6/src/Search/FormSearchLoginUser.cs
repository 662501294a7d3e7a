/*
 * Lets the user pick a login user from a grid and hands the choice back to the caller through the
 * loginIdSelected event. The dataset, table adapter and binding source created in
 * InitializeComponent hold the shared state. InitializeForm fills the LoginUser table and hides
 * deleted rows. TextFilter narrows the grid by name, and OnSelected looks up the chosen row and
 * raises the event.
 */
using WELSAVO.KouekiZaimu6.Event;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Search
{
    public class FormSearchLoginUser : FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource loginUserBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter loginUserTableAdapter;

        /// <summary>
        /// Returns the source that InitializeComponent binds to the LoginUser table and to the
        /// grid, so any filter or sort set through it changes the rows the grid shows.
        /// </summary>
        public override BindingSource bindingSource { get { return this.loginUserBindingSource; } }

        public event SelectedLoginIdEventHandler loginIdSelected;


        private int _itemId { get; set; }

        public FormSearchLoginUser()
           : base("LoginID", "名称", "UserName")
        {
            InitializeComponent();

            this.Text = "ログインユーザ検索";

        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            // ClearBeforeFill is true, so each Fill replaces the table's rows instead of appending
            // to them.
            this.loginUserTableAdapter.Fill(dsWELSAVO_SYS_CFG.LoginUser);
            // Hides rows flagged deleted when the dialog opens.
            this.bindingSource.Filter = "DeleteFlg = 0";
            this.bindingSource.Sort = "LoginID";
        }

        protected override void TextFilter(object sender)
        {
            // The cast throws unless the sender is a TextBox.
            var tb = (TextBox)sender;
            // Keeps deleted rows hidden; typed text matches anywhere in UserName.
            this.bindingSource.Filter = "DeleteFlg = 0 AND ([UserName] like '*" + RowFilterText.EscapeLike(tb.Text) + "*')";

        }

        /// <summary>
        /// An empty id closes the dialog without raising loginIdSelected; the dialog closes either
        /// way.
        /// </summary>
        protected override void OnSelected(string id)
        {
            this.Cursor = Cursors.WaitCursor;
            if (!string.IsNullOrEmpty(id))
            {
                var ev = new SelectedLoginIdEventArgs();
                // First throws unless the loaded table holds a row with this LoginID and DeleteFlg
                // false.
                var row = this.dsWELSAVO_SYS_CFG.LoginUser.Where(x => x.LoginID == id && x.DeleteFlg == false).First();
                // The event carries the UserID looked up from the row, together with the LoginID
                // that was passed in.
                ev.UserID = row.UserID;
                ev.ID = id;
                // Raised with no null check, so callers must subscribe before a row can be chosen.
                this.loginIdSelected(this, ev);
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
        /// Creates the dataset, adapter and binding source that InitializeForm and OnSelected use,
        /// so it must run before either of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.loginUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.loginUserTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginUserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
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
            this.GcMultiRow.DataSource = this.loginUserBindingSource;
            // 
            // loginUserBindingSource
            // 
            this.loginUserBindingSource.DataMember = "LoginUser";
            this.loginUserBindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
            // 
            // dsWELSAVO_SYS_CFG
            // 
            this.dsWELSAVO_SYS_CFG.DataSetName = "DsWELSAVO_SYS_CFG";
            this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // loginUserTableAdapter
            // 
            this.loginUserTableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchLoginUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchLoginUser";
            this.Text = "FormSearchLoginUser";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginUserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
