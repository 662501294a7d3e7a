/*
 * Shows the invoice category table M請求書区分 in a search dialog and passes the chosen category to
 * subscribers. InitializeForm loads the table into dsZei and narrows the grid to rows with UsedSW
 * = 1, sorted by InvoiceSegType. OnSelected looks up a positive key, sends the row's
 * InvoiceSegType through idSelected and then closes the dialog.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// 請求書区分を検索するフォーム。
    /// </summary>
    public class FormSearchInvoice : FormSearchBase
    {
        /// <summary>
        /// OnSelected raises this only for a positive key, and the ID it carries is the chosen
        /// row's InvoiceSegType.
        /// </summary>
        public event FormSearchBase.SelectedIdEventHandler idSelected;

        /// <summary>
        /// The base search logic works through this property, so it must return the same binding
        /// source that InitializeComponent binds the grid to.
        /// </summary>
        public override BindingSource bindingSource { get { return this.m請求書区分indingSource; } }
        private int _itemId { get; set; }

        /// <summary>
        /// 請求書区分検索フォームを初期化します。
        /// </summary>
        public FormSearchInvoice()
            : base("InvoiceSegType", "名称", "InvoiceSegName")
        {
            // The title below is set after this call, so it replaces the designer's
            // "FormSearchInvoice" caption.
            this.InitializeComponent();

            // フォームテキスト設定
            this.Text = "請求書区分検索";
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();

            //請求書区分のFill
            this.m請求書区分TableAdapter.Fill(this.dsZei.M請求書区分);

            //UsedSW = 1のBindingを使用
            this.bindingSource.Filter = "UsedSW = 1";
            // Sorting by InvoiceSegType lists the categories in key order (for example 1, 2, 3),
            // whatever order Fill returned them in.
            this.bindingSource.Sort = "InvoiceSegType";
        }

        /// <summary>
        /// 名称もしくは略称のどちらかを使ってフィルタリングする処理を実装する
        /// </summary>
        /// <param name="sender"></param>
        protected override void TextFilter(Object sender)
        {
            TextBox txtRowFilter = (TextBox)sender;
            string filterText = EscapeLikeValue(txtRowFilter.Text);

            // The filter box is hidden in the designer, so this runs only if the text box raises
            // its event. The expression drops the UsedSW restriction.
            this.bindingSource.Filter =
                  " ([InvoiceSegName]      like '*" + filterText + "*')"
                + " OR ([InvoiceSegNameShort] like '*" + filterText + "*')";
        }

        /// <summary>
        /// LIKE 条件で使用する文字列をエスケープする
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value ?? string.Empty;
            }

            var builder = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                // A DataView LIKE treats '*' and '%' as wildcards, so each of these four
                // characters is put in brackets to make it literal: "50%" becomes "50[%]".
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // Doubling keeps a typed quote from ending the quoted pattern early: "it's"
                    // becomes "it''s".
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        //請求書区分選択時、
        protected override void OnSelected(int id)
        {
            this.Cursor = Cursors.WaitCursor;

            // Zero is the blank category, so it raises no event and just closes the dialog.
            if (0 < id)
            {
                // イベントの引数とするインスタンスを生成する。
                SelectedIdEventArgs args = new SelectedIdEventArgs();

                //IDフィールドは請求書区分フィールドに
                DsZei.M請求書区分Row row = this.dsZei.M請求書区分.Where(x => x.InvoiceSegType == id).First();

                // The row was found by InvoiceSegType, so the ID sent equals the id passed in;
                // First throws InvalidOperationException when no loaded row has that key.
                args.ID = row.InvoiceSegType;

                // イベントを発生させる。
                this.idSelected(this, args);
            }

            this.Cursor = Cursors.Default;
            this.Close();
        }
        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// Designer setup hides lblFilter and textBoxRowFilter and binds the grid through
        /// m請求書区分indingSource to the M請求書区分 table of dsZei.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.m請求書区分indingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsZei = new WELSAVO.KouekiZaimu6.Data.DsZei();
            this.m請求書区分TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M請求書区分TableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m請求書区分indingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilter
            // 
            this.lblFilter.Visible = false;
            // 
            // textBoxRowFilter
            // 
            this.textBoxRowFilter.Visible = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.m請求書区分indingSource;
            // 
            // m請求書区分indingSource
            // 
            this.m請求書区分indingSource.DataMember = "M請求書区分";
            this.m請求書区分indingSource.DataSource = this.dsZei;
            // 
            // dsZei
            // 
            this.dsZei.DataSetName = "DsZei";
            this.dsZei.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m請求書区分TableAdapter
            // 
            this.m請求書区分TableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchInvoice";
            this.Text = "FormSearchInvoice";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m請求書区分indingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource m請求書区分indingSource;
        private WELSAVO.KouekiZaimu6.Data.DsZei dsZei;
        private WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M請求書区分TableAdapter m請求書区分TableAdapter;

    }
}
