/*
 * Offers a search list of remarks. InitializeForm loads M摘要 through FillByAllAndSeg for the
 * subsegment ID given to the constructor. TextFilter narrows the bound rows by よみ, 摘要1 or 摘要2,
 * with the typed text escaped for the like condition. No selection override is defined here.
 */
using WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters;
using System.Data;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// 摘要検索フォーム
    /// </summary>
    public class FormSearchRemark : FormSearchBase
    {
        #region プロパティ

        private int _subSegId { get; set; }

        public override BindingSource bindingSource
        {
            get { return this.m摘要BindingSource; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Leaves _subSegId at 0; only the public constructor sets the subsegment used by the fill.
        /// </summary>
        protected FormSearchRemark()
        {
            InitializeComponent();
        }
        public FormSearchRemark(int subSegId)
            : base("ID", "摘要", "摘要1")
        {
            InitializeComponent();

            this.Text = "摘要検索";

            _subSegId = subSegId;
        }

        #endregion

        #region 摘要検索フォーム独自部分

        /// <summary>
        /// 摘要検索フォーム独自の処理
        /// </summary>
        /// <param name=""></param>
        protected override void InitializeForm()
        {
            //基底クラスで、テキストボックスに入ってくるテキスト
            //イベントを登録する（コントロールがTextBoxでなければダメ）
            base.InitializeForm();

            // ClearBeforeFill is set in InitializeComponent, so this fill replaces any rows
            // already in M摘要.
            m摘要TableAdapter.FillByAllAndSeg(dsTekiyo.M摘要, _subSegId);
        }

        /// <summary>
        /// 独自の絞込み条件をベースに絞込を行います。
        /// </summary>
        /// <param name=""></param>
        /// <param name="sender"></param>
        protected override void TextFilter(object sender)
        {
            // TextBox入力値をBindingSourceに登録
            var text = (System.Windows.Forms.TextBox)sender;
            var value = EscapeLikeValue(text.Text);
            // A row matches when any of the three columns contains the text; for example x]
            // becomes like '*x[]]*' in each column.
            this.bindingSource.Filter = @" ([よみ] like '*" + value + @"*' OR [摘要1] like '*" + value + @"*' OR [摘要2] like '*" + value + @"*')";

        }

        /// <summary>
        /// like 条件に埋め込む文字列をエスケープします。
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Brackets around *, %, [ and ] make them literal, and a doubled quote keeps the
            // quoted literal closed; null input is treated as empty.
            var sb = new System.Text.StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') { sb.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { sb.Append("''"); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        #endregion


        /// <summary>
        /// Disposing the components container also disposes the binding source, which was created
        /// inside it, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.m摘要BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTekiyo = new WELSAVO.KouekiZaimu6.Data.DsTekiyo();
            this.m摘要TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters.M摘要TableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m摘要BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTekiyo)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            //             
			this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // dataGridView1
            // 
			cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
			this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.m摘要BindingSource;
            // 
            // m摘要BindingSource
            // 
            this.m摘要BindingSource.DataMember = "M摘要";
            this.m摘要BindingSource.DataSource = this.dsTekiyo;
            // 
            // dsTekiyo
            // 
            this.dsTekiyo.DataSetName = "DsTekiyo";
            this.dsTekiyo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m摘要TableAdapter
            // 
            this.m摘要TableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchRemark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchRemark";
            this.Text = "FormSearchRemark";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m摘要BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTekiyo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource m摘要BindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsTekiyo dsTekiyo;
        private WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters.M摘要TableAdapter m摘要TableAdapter;

    }

}
