/*
 * A drop-down of allocation pattern headers, read from the MAllocationPttnHead table, that shows
 * PttnName and returns ID. The constructor fixes the list and flat styles. At run time InitLayout
 * loads the data through fill and then selects the last entry. fill is public and can be called
 * again to reload. Each call queries into a new table and binds to it, so the old rows are
 * replaced rather than added to. The ISupportInitialize methods do nothing here.
 */
using System.Windows.Forms;
using System.ComponentModel;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboMAllocationPttnHead : ComboBox, ISupportInitialize
    {
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcComboMAllocationPttnHead()
        {
            //// この呼び出しは、コンポーネント デザイナで必要です。
            InitializeComponent();

            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

        }

        /// <summary>
        /// InitLayout runs when the control is added to a container, so the data loads once the
        /// control is placed on a form.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            if (!Configuration.IsDesignMode)
            {
                // After loading, the last item is selected. With three rows the index is 2. With
                // no rows it is -1, which leaves nothing selected.
                this.fill();

                //空の項目で表示しておく
                this.SelectedIndex = this.Items.Count - 1;
            }
        }

        public void fill()
        {
            DsAllocation.MAllocationPttnHeadDataTable _dt = new DsAllocation.MAllocationPttnHeadDataTable();

            // Only the adapter is disposed at the end of the using block. The filled table stays
            // alive as the DataSource.
            using (MAllocationPttnHeadTableAdapter _da = new MAllocationPttnHeadTableAdapter())
            {
                //配分データの取得
                _da.Fill(_dt);

                this.DataSource = _dt;
                this.DisplayMember = "PttnName";
                this.ValueMember = "ID";
            }


        }

        #endregion

        #region ISupportInitialize メンバ

        /// <summary>
        /// Both methods are empty because loading happens in InitLayout instead.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
