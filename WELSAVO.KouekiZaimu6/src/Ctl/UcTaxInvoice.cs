/*
 * Combines a tax ID input and an invoice segment input in one control, and its properties read and
 * write the two child controls directly. The invoice segment input starts disabled. It is enabled
 * only while the tax input's ValueChanged event reports an invoice-type tax, and it is cleared
 * otherwise. Fill loads both children.
 */
using WELSAVO.KouekiZaimu6.Event;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 税区分・請求書区分入力コントロール
    /// </summary>
    public partial class UcTaxInvoice : UserControl, ISupportInitialize
    {

        /// <summary>
        /// 税区分IDを取得、又は、設定します。
        /// </summary>
        public int? TaxID
        {
            // 税区分入力に表示されている税区分IDを取得する処理
            get
            {
                return ucTaxId1.TaxID;
            }
            // 税区分入力に税区分IDをセットする処理
            set
            {
                if (value.HasValue)
                {
                    ucTaxId1.TaxID = value.Value;
                }
                else
                {
                    // A null value clears the tax input's gcNumID field rather than assigning
                    // through TaxID.
                    ucTaxId1.gcNumID = null;
                }
            }
        }

        /// <summary>
        /// 税名称を取得します。
        /// </summary>
        [Category("WELSAVO"), Description("税名称を取得します。")]
        public string TaxName
        {
            get { return ucTaxId1.TaxName; }
        }

        /// <summary>
        /// 請求書区分
        /// </summary>
        [Category("WELSAVO"), Description("請求書区分を取得します。")]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? InvoiceSeg
        {
            // 請求書区分IDを取得する処理
            get { return ucInvoiceSeg1.InvoiceSegType; }
            // 請求書区分IDを設定する処理
            set { ucInvoiceSeg1.InvoiceSegType = value; }

        }

        /// <summary>
        /// 請求書区分名称を取得します。
        /// </summary>
        [Category("WELSAVO"), Description("請求書区分名称を取得します。")]
        public string InvoiceSegName
        {
            get { return ucInvoiceSeg1.InvoiceSegTypeName; }
        }

        public string TaxType
        {
            get
            {
                return ucTaxId1.TaxType;
            }
            set { ucTaxId1.TaxType = value; }
        }


        /// <summary>
        /// 入力不可設定
        /// </summary>
        public Boolean InputOnly
        {
            // Only the tax input receives this setting; the invoice segment input keeps its own
            // Enabled state.
            get { return ucTaxId1.InputOnly; }
            set { ucTaxId1.InputOnly = value; }
        }

        /// <summary>
        /// 税区分・請求書区分入力のデフォルトコンストラクター
        /// </summary>
        /// <remarks>
        /// 1.コントロールを初期化する
        /// 2.請求書区分入力を入力不可にする
        /// </remarks>
        public UcTaxInvoice()
        {
            // コントロールを初期化する
            InitializeComponent();

            // 請求書区分入力を入力不可にする
            ucInvoiceSeg1.Enabled = false;
        }
        private void UcKamokuHojyoInput_Resize(object sender, EventArgs e)
        {

        }

        private void ucKamoku1_ValueChanged(object sender, SelectedKamokuIdEventArgs e)
        {
        }

        private void ucTaxId1_ValueChanged(object sender, SelectedTaxIdEventArgs e)
        {
            // The segment input's Enabled state follows IsInvoice on every change, so switching to
            // a non-invoice tax locks it again.
            ucInvoiceSeg1.Enabled = e.IsInvoice;
            if (e.IsInvoice)
            {
                // Focus moves to the segment input only when the user is in the tax input, so
                // setting TaxID from code while focus is elsewhere does not move focus.
                if (this.ActiveControl == ucTaxId1)
                {
                    ucInvoiceSeg1.Focus();
                }
            }
            else
            {
                // Clearing the segment stops InvoiceSeg from returning an earlier value once the
                // tax is no longer an invoice type.
                ucInvoiceSeg1.InvoiceSegType = null;
            }
        }

        /// <summary>
        /// Calls fill on the tax input first, then on the invoice segment input.
        /// </summary>
        public void Fill()
        {
            this.ucTaxId1.fill();
            this.ucInvoiceSeg1.fill();
        }
        #region ISupportInitialize メンバー

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion
    }
}
