/*
 * Lets the user pick a business segment from QMasSubSegDsp and passes its ID to subscribers.
 * InitializeForm fills the table with FillByActiveSeg and sorts by DspID without setting a row
 * filter. TextFilter narrows the rows by 名称 or 略称. OnSelected maps a positive DspID to the row's
 * ID, raises idSelected and closes the dialog.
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
    /// 事業区分を検索するフォーム。
    /// </summary>
    public class FormSearchSubSeg : FormSearchBase
    {
        /// <summary>
        /// Carries the segment row's ID column, not the DspID value that OnSelected is given.
        /// </summary>
        public event FormSearchBase.SelectedIdEventHandler idSelected;

        public override BindingSource bindingSource { get { return this.segBindingSource; } }
        private int _itemId { get; set; }

        /// <summary>
        /// 事業区分検索フォームを初期化します。
        /// </summary>
        public FormSearchSubSeg()
            : base("DspID", "名称", "略称")
        {
            // The title below is set after this call, so the designer's "FormSearchHojyo" caption
            // never shows.
            this.InitializeComponent();

            // フォームテキスト設定
            this.Text = "事業区分検索";
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();

            //事業部のFill
            this.qMasSubSegDspTableAdapter.FillByActiveSeg(this.dsSeg.QMasSubSegDsp);

            // No filter is set here, so TextFilter's expression alone decides which loaded rows
            // are shown.
            this.bindingSource.Sort = "DspID";
        }

        /// <summary>
        /// 名称もしくは略称のどちらかを使ってフィルタリングする処理を実装する
        /// </summary>
        /// <param name="sender"></param>
        protected override void TextFilter(Object sender)
        {
            TextBox txtRowFilter = (TextBox)sender;
            // An empty box gives '**' in both patterns, which matches every row whose 名称 or 略称 is
            // not null.
            string filterText = EscapeLikeValue(txtRowFilter.Text);

            // The filter matches on either the full name or the short name.
            this.bindingSource.Filter =
                  " ([名称] like '*" + filterText + "*')"
                + " OR ([略称] like '*" + filterText + "*')";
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
                // Brackets make each of these four characters literal in LIKE: "[A]" becomes
                // "[[]A[]]".
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // Example: "it's" becomes "it''s", which stays inside the quoted pattern.
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        //事業部選択時、
        protected override void OnSelected(int id)
        {
            this.Cursor = Cursors.WaitCursor;

            if (0 < id)
            {
                // イベントの引数とするインスタンスを生成する。
                SelectedIdEventArgs args = new SelectedIdEventArgs();

                //ID取得
                DsSeg.QMasSubSegDspRow row = this.dsSeg.QMasSubSegDsp.Where(x => x.DspID == id).First();

                // The lookup is by DspID, but the event gets the row's ID; First throws
                // InvalidOperationException when no loaded row has that DspID.
                args.ID = row.ID;

                // イベントを発生させる。
                this.idSelected(this, args);
            }

            this.Cursor = Cursors.Default;
            // The dialog closes after every call, whether or not a segment was sent.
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
        /// Designer setup binds the grid through segBindingSource to dsSeg.QMasSubSegDsp. Unlike
        /// the invoice dialog, the filter label and text box are not hidden here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.segBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.qMasSubSegDspTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter();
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
            this.segBindingSource.DataMember = "QMasSubSegDsp";
            this.segBindingSource.DataSource = this.dsSeg;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qMasSubSegDspTableAdapter
            // 
            this.qMasSubSegDspTableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchSubSeg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchSubSeg";
            this.Text = "FormSearchHojyo";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource segBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter qMasSubSegDspTableAdapter;

    }
}
