/*
 * Runs a search dialog over the payee table M取引先 and passes the chosen payee's ID to subscribers.
 * InitializeForm fills the table for Configuration.Year and shows only rows with UsedSW = 1,
 * sorted by Seq. It then adjusts the grid template: formatGcDateTimeCell sets up the date cell and
 * InitializeMultiRow binds the invoice category combo to its own copy of M請求書区分. Each helper reads
 * GcMultiRow.Template, edits it and assigns it back. OnSelected maps a positive CD to the row's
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
using WELSAVO.KouekiZaimu6.Tpl;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// 支払先を検索するフォーム。
    /// </summary>
    public class FormSearchPayee : FormSearchBase
    {
        /// <summary>
        /// Carries the payee row's ID column, not the CD value that OnSelected receives.
        /// </summary>
        public event FormSearchBase.SelectedIdEventHandler idSelected;

        public override BindingSource bindingSource { get { return this.payeeBindingSource; } }
        private int _itemId { get; set; }

        /// <summary>
        /// 支払先検索フォームを初期化します。
        /// </summary>
        public FormSearchPayee()
            : base("CD", "名称", "NameShort")
        {
            // The caption below is set after this call, so it replaces the designer's
            // "FormSearchPayee" text.
            this.InitializeComponent();

            // フォームテキスト設定
            this.Text = "支払先検索";
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();

            //年度指定のFill
            this.m取引先TableAdapter.FillByYear(this.dsTorihikisaki.M取引先, Configuration.Year);

            //UsedSW = 1のBindingを使用（PG側で利活用処理を使用する得意先を制御する。）
            this.bindingSource.Filter = "UsedSW = 1";
            this.bindingSource.Sort = "Seq";
            //component format datetime assign
            formatGcDateTimeCell();
            // Both helpers look up cells by name in GcMultiRow.Template, so they need the
            // tplSearchPayee1 template that InitializeComponent has already assigned.
            InitializeMultiRow();
        }

        /// <summary>
        /// 名称もしくは略称のどちらかを使ってフィルタリングする処理を実装する
        /// </summary>
        /// <param name="sender"></param>
        protected override void TextFilter(Object sender)
        {
            TextBox txtRowFilter = (TextBox)sender;
            // Escaping before concatenation keeps typed '*', '%', brackets or quotes from changing
            // the expression. An empty box gives '**', which keeps every used payee whose Name or
            // NameShort is not null.
            string filterText = EscapeLikeValue(txtRowFilter.Text);
            // The "UsedSW = 1" restriction is kept as part of this filter
            // while the user types. The search matches on Name or NameShort.
            this.bindingSource.Filter =
                  "UsedSW = 1 AND (([Name] like '*" + filterText + "*')"
                + " OR ([NameShort] like '*" + filterText + "*'))";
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
                // Example: "A*" becomes "A[*]", so it matches the two characters A and * rather
                // than A followed by anything.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        //支払先選択時、
        protected override void OnSelected(int id)
        {
            // The cursor is reset and the form closes even when the ID is zero or less, so
            // cancelling also dismisses the dialog.
            this.Cursor = Cursors.WaitCursor;

            if (0 < id)
            {
                // イベントの引数とするインスタンスを生成する。
                SelectedIdEventArgs args = new SelectedIdEventArgs();

                //ID取得
                DsTorihikisaki.M取引先Row row = this.dsTorihikisaki.M取引先.Where(x => x.CD == id).First();

                // The lookup compares id to CD, but the row's ID is what gets passed on; First
                // throws InvalidOperationException when no loaded payee has that CD.
                args.ID = row.ID;

                // イベントを発生させる。
                this.idSelected(this, args);
            }

            this.Cursor = Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// 表示日付形式を設定するプライベート処理。
        /// </summary>
        private void formatGcDateTimeCell()
        {
            // The template is read once into a local, so the cell edits and the reassignment below
            // work on the same object.
            Template gcMultiRowTemplate = GcMultiRow.Template;
            // A failure to format one named cell is shown to the user instead of ending form
            // setup.
            Action<string> formatCell = (strGcDateTimeCellName) =>
            {
                try
                {
                    GcMultiRowMethods.FormatGcDateTimeCell
                        (           ((Section)gcMultiRowTemplate.Row).Cells[strGcDateTimeCellName]
                                  as GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell   //<- これがnotnullならキャストが実施されていることとなる。
                        );
                }
                catch(Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                }
            };

            // gcDateCellDate is the only cell passed in; any other date cell would need its own
            // formatCell call.
            formatCell("gcDateCellDate");

            // The template is assigned back so that the grid applies the changed cell settings.
            GcMultiRow.Template = gcMultiRowTemplate;
        }

        /// <summary>
        /// マルチロウ初期化処理
        /// </summary>
        private void InitializeMultiRow()
        {
            // A separate table keeps the combo's data apart from dsTorihikisaki, and the adapter
            // is disposed as soon as Fill returns.
            DsZei.M請求書区分DataTable InvoiceSeg = new DsZei.M請求書区分DataTable();

            using (Data.DsZeiTableAdapters.M請求書区分TableAdapter adapter = new Data.DsZeiTableAdapters.M請求書区分TableAdapter())
            {
                // The blank row added next goes only into this local table. Because no UsedSW
                // filter is applied to it, the combo lists every loaded category plus that blank
                // entry.
                adapter.Fill(InvoiceSeg);
            }

            //請求書区分フィールドに空白行を追加
            InvoiceSeg.AddM請求書区分Row(0, "", "", "", true);

            //請求書区分コンボボックスのデータソース設定
            Template template = GcMultiRow.Template;

            // DataField ties the cell to the payee row's InvoiceSegType column, and ValueMember
            // matches that value against the category table's InvoiceSegType.
            ComboBoxCell cboInvoiceSeg = ((Section)template.Row).Cells["comboBoxCellInvoiceSegType"] as ComboBoxCell;
            cboInvoiceSeg.DataField = "InvoiceSegType";
            cboInvoiceSeg.DisplayMember = "InvoiceSegName";
            cboInvoiceSeg.ValueMember = "InvoiceSegType";

            // Display name and value members are set before the data source, so the combo maps
            // InvoiceSegType to its name as soon as the data is bound.
            cboInvoiceSeg.DataSource = InvoiceSeg;
            // Assigning the edited template back makes the grid use the new combo binding.
            GcMultiRow.Template = template;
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
        /// Designer setup widens the dialog to 678 wide and sizes the grid to 653 by 449. It gives
        /// the grid the tplSearchPayee1 template, bound through payeeBindingSource to
        /// dsTorihikisaki.M取引先.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.payeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTorihikisaki = new WELSAVO.KouekiZaimu6.Data.DsTorihikisaki();
            this.m取引先TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters.M取引先TableAdapter();
            this.tplSearchPayee1 = new WELSAVO.KouekiZaimu6.Tpl.TplSearchPayee();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTorihikisaki)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainer
            // 
            this.gcContainer.Size = new System.Drawing.Size(653, 449);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(561, 496);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.payeeBindingSource;
            this.GcMultiRow.Size = new System.Drawing.Size(653, 449);
            this.GcMultiRow.Template = this.tplSearchPayee1;
            // 
            // payeeBindingSource
            // 
            this.payeeBindingSource.DataMember = "M取引先";
            this.payeeBindingSource.DataSource = this.dsTorihikisaki;
            // 
            // dsTorihikisaki
            // 
            this.dsTorihikisaki.DataSetName = "DsTorihikisaki";
            this.dsTorihikisaki.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m取引先TableAdapter
            // 
            this.m取引先TableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchPayee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 528);
            this.Name = "FormSearchPayee";
            this.Text = "FormSearchPayee";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTorihikisaki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource payeeBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsTorihikisaki dsTorihikisaki;
        private WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters.M取引先TableAdapter m取引先TableAdapter;
        /// <summary>
        /// This is the template assigned to GcMultiRow in InitializeComponent, and the helpers look
        /// up their cells by name in it.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.TplSearchPayee tplSearchPayee1;

    }
}
