/*
 * Binds the LoginUser table, filled through LoginUserTableAdapter.FillByActiveData, to a drop-down
 * that shows UserName and returns UserID. FillComboData runs from InitLayout unless
 * Configuration.IsDesignMode is true, and a caller can run it again to reload.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboLoginUser : System.Windows.Forms.ComboBox
    {
        private IContainer components;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter loginUserTableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG dsDbInfo;

        public UcComboLoginUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the control with the given container so the control is disposed along with it.
        /// </summary>
        public UcComboLoginUser(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// The false argument is passed straight through to FillByActiveData.
        /// </summary>
        public void FillComboData()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            //コンボボックスの生成
            this.loginUserTableAdapter.FillByActiveData(this.dsDbInfo.LoginUser, false);
            this.DataSource = this.dsDbInfo.LoginUser;
            this.DisplayMember = "UserName";	//表示テキスト
            this.ValueMember = "UserID";			//値

        }
        protected override void InitLayout()
        {
            base.InitLayout();
            if (!Configuration.IsDesignMode)
            {
                FillComboData();
            }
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
        /// ClearBeforeFill is true, so each FillComboData call replaces the LoginUser rows instead
        /// of appending to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.loginUserTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter();
            this.dsDbInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // loginUserTableAdapter
            // 
            this.loginUserTableAdapter.ClearBeforeFill = true;
            // 
            // dsDbInfo
            // 
            this.dsDbInfo.DataSetName = "DsDbInfo";
            this.dsDbInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
