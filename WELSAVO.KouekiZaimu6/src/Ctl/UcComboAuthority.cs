/*
 * A drop-down list of authority records, read from the MAuthority table, that shows AuthorityName
 * and returns AuthorityLevel as its value. The constructor builds the table adapter and dataset
 * through InitializeComponent. The ISupportInitialize EndInit call then loads the rows and binds
 * them. That load is skipped in design mode, so no database query runs inside the designer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboAuthority : ComboBox, ISupportInitialize
    {
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcComboAuthority()
        {
            //// この呼び出しは、コンポーネント デザイナで必要です。
            InitializeComponent();
        }

        #endregion

        private void FillComboData()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            // ClearBeforeFill is set true in InitializeComponent, so the MAuthority table is
            // emptied before the query results are loaded into it.
            mAuthorityTableAdapter.Fill(this.dsDbInfo.MAuthority);

            this.DataSource = dsDbInfo.MAuthority;
            this.DisplayMember = "AuthorityName";
            this.ValueMember = "AuthorityLevel";
        }

        #region ISupportInitialize メンバ

        void ISupportInitialize.BeginInit()
        {
            // Do Nothing
        }

        void ISupportInitialize.EndInit()
        {
            // DesignMode is the control's own flag, true only while it is sited in a designer.
            if (!this.DesignMode)
            {
                FillComboData();
            }
        }

        #endregion

        #region DISPOSE

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.mAuthorityTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MAuthorityTableAdapter();
            this.dsDbInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).BeginInit();
            // 
            // mAuthorityTableAdapter
            // 
            this.mAuthorityTableAdapter.ClearBeforeFill = true;
            // 
            // dsDbInfo
            // 
            this.dsDbInfo.DataSetName = "DsDbInfo";
            this.dsDbInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).EndInit();

        }

        #endregion

        #region フィールド

        /// <summary>
        /// The adapter and dataset are created in InitializeComponent and used only by
        /// FillComboData.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MAuthorityTableAdapter mAuthorityTableAdapter;
        private DsWELSAVO_SYS_CFG dsDbInfo;

        #endregion

    }
}
