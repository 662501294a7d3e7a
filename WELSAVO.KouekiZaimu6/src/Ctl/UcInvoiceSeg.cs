/*
 * Pairs a two-digit code box with a read-only name box for invoice segments. The segment master
 * table is loaded into the control's dataset during EndInit. Each code change looks up the
 * matching active row to show its name, then raises ValueChanged. The side button or the Space key
 * opens a search dialog, and the picked ID is accepted only if it exists in the loaded table,
 * after which SearchSelected fires. Names resolve only after fill has run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.KouekiZaimu6;
using WELSAVO.KouekiZaimu6.Data;
using System.Data.Common;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcInvoiceSeg : UserControl, ISupportInitialize
    {

        #region Property

        /// <summary>
        /// 施工請求ｺｰﾄﾞ（数値）
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? InvoiceSegType
        {
            get
            {
                // The value is a nullable decimal, so an empty box fails the comparison; both
                // empty and 0 give null, while 5 gives 5.
                if (this.gcNumID.Value > 0)
                    return FncZ.ToInt32(this.gcNumID.Value.Value);

                return null;
            }
            set
            {
                this.gcNumID.Value = value;
            }
        }

        /// <summary>
        /// 施工請求名
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string InvoiceSegTypeName
        {
            get
            {
                return WELSAVO.DB.Nz.Replace(this.gcTxtName.Text, string.Empty).ToString();
            }
            set
            {
                this.gcTxtName.Text = value;
            }
        }



        #endregion


        #region Event

        /// <summary>
        /// 検索ボタンで選択
        /// </summary>
        public event EventHandler SearchSelected;

        /// <summary>
        /// コード変更時
        /// </summary>
        public event UcInvoiceSeg.SelectedIdEventHandler ValueChanged;

        #endregion

        #region Constructor
        public UcInvoiceSeg()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Method

        /// <summary>
        /// 請求書区分名の更新
        /// </summary>
        private void updateName()
        {
            this.gcTxtName.Text = string.Empty;
            // Only rows with UsedSW set count, so a code whose row is unused leaves the name empty
            // here.
            if (this.dsZei.M請求書区分.Where(x => x.InvoiceSegType == this.gcNumID.Value && x.UsedSW == true).Any())
            {
                this.gcTxtName.Text = this.dsZei.M請求書区分.Where(x => x.InvoiceSegType == this.gcNumID.Value && x.UsedSW == true).First().InvoiceSegName;
            }
            // A positive code with no active row shows "Err", while an empty or zero code leaves
            // the name blank; for example, code 7 absent from the table shows "Err".
            if (this.gcTxtName.Text == string.Empty && this.gcNumID.Value > 0)
            {
                this.gcTxtName.Text = "Err";
            }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// 請求書区分ﾃﾞｰﾀの再読込
        /// </summary>
        public void fill()
        {
            // ClearBeforeFill is set on the adapter, so reloading replaces the rows rather than
            // adding to them.
            this.m請求書区分TableAdapter.Fill(this.dsZei.M請求書区分);
        }

        #endregion


        #region Control Event
        void ISupportInitialize.BeginInit()
        {

        }
        void ISupportInitialize.EndInit()
        {
            // Loading runs only when both the configuration flag and the control's own DesignMode
            // report runtime.
            if (Configuration.IsDesignMode) return;// デザインモードであれば処理を抜ける

            if (!this.DesignMode)
            {
                this.fill();        // Fill（SelectCommand）

            }

        }

        /// <summary>
        /// 施工請求ｺｰﾄﾞ変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcNumItemCD_ValueChanged(object sender, EventArgs e)
        {
            this.updateName();

            //IDを変更した時に発動するイベント
            if (ValueChanged != null)
            {
                SelectedIdEventArgs e2 = new SelectedIdEventArgs();
                // Listeners receive 0 when the code is empty or zero.
                e2.ID = this.InvoiceSegType ?? 0;
                ValueChanged(this, e2);
            }
        }

        private void smblBtn_Click(object sender, EventArgs e)
        {
            using (FormSearchInvoice davColor = FormSearchBase.createSearchInvoice())
            {
                davColor.idSelected += formSearch_IDSelected;
                // The handler is attached before the modal dialog opens, and the dialog is
                // disposed once it closes.
                davColor.ShowDialog(this);
            }

        }

        void formSearch_IDSelected(object sender, SelectedIdEventArgs e)
        {
            // This check ignores UsedSW, so a picked code whose row is unused is accepted and then
            // shows "Err" through updateName.
            if(this.dsZei.M請求書区分.Where(x=> x.InvoiceSegType == e.ID).Any())
            {
                this.gcNumID.Value = e.ID;                  //IDセット
                this.updateName();

                if (SearchSelected != null)
                    SearchSelected(this, EventArgs.Empty);
            }

        }




        #endregion


        #region Controller Event

        private void UcTaxId_Resize(object sender, EventArgs e)
        {
            //サイズを内容に合わせて変更
            this.gcNumID.Size = new Size(this.gcNumID.Size.Width, this.Size.Height);
            // The name box stretches from its left edge to the control's right edge; a width of
            // 367 with the box at X 128 gives 239.
            this.gcTxtName.Size = new Size(this.Size.Width - this.gcTxtName.Location.X, this.Size.Height);
        }


        private void gcNumID_KeyDown(object sender, KeyEventArgs e)
        {
            // Space opens the same search dialog as the side button.
            if (e.KeyCode == Keys.Space)
            {
                using (FormSearchInvoice davColor = FormSearchBase.createSearchInvoice())
                {
                    davColor.idSelected += formSearch_IDSelected;
                    davColor.ShowDialog(this);
                }
            }
        }

        #endregion




        #region Delegate Define

        //デリゲート
        //イベント内容を設定する（親フォーム側で実装）
        public delegate void SelectedIdEventHandler(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e);
        #endregion

    }
}
