/*
 * Shows consumption tax entries for one calculation method for picking. InitializeForm fills M消費税
 * with the query matching the taxType string and applies strMainFilter. TextFilter rebuilds the
 * filter from the typed name text and appends the same condition. OnSelected converts the selected
 * code to an ID and raises idSelected before closing.
 */
using WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// 消費税検索フォーム
    /// </summary>
    public class FormSearchTax : FormSearchBase
    {
        #region プロパティ

        private string _taxType { get;set;}

        private bool _inputOnly { get; set; }

        public override BindingSource bindingSource
        {
            get { return this.m消費税BindingSource; }
        }

        /// <summary>
        /// Positive-ID restriction used when _inputOnly is set, empty otherwise; InitializeForm and
        /// TextFilter both apply it, so it survives every change to the text filter.
        /// </summary>
        private string strMainFilter
        {
            get
            {
                string strFilter = string.Empty;
                if (this._inputOnly) { strFilter += " 0 < [ID]"; }
                return strFilter;
            }
        }

        #endregion

        #region コンストラクタ

        protected FormSearchTax()
        {
            InitializeComponent();
        }
        /// <summary>
        /// idDataField and nameHeader go to the base with 名称 as the third column; taxType should be
        /// one of the three strings that InitializeForm checks.
        /// </summary>
        public FormSearchTax(string idDataField, string nameHeader, string taxType, bool inputOnly)
            : base(idDataField, nameHeader, "名称")
        {
            InitializeComponent();
                                
            this.Text = "消費税検索";

            _taxType = taxType;
            _inputOnly = inputOnly;
       }
        #endregion

        #region 消費税検索フォーム独自部分

        /// <summary>
        /// 消費税検索フォーム独自の処理
        /// </summary>
        /// <param name=""></param>
        protected override void InitializeForm()
        {
            //基底クラスで、テキストボックスに入ってくるテキスト
            //イベントを登録する（コントロールがTextBoxでなければダメ）
            base.InitializeForm();

            // Any taxType other than 簡易, 一括 or 個別 leaves M消費税 unfilled, so the list stays empty.
            if (_taxType == "簡易")
            {
                m消費税TableAdapter.FillBySimple(dsZei.M消費税);
            }
            else if (_taxType == "一括")
            {
                m消費税TableAdapter.FillByLump(dsZei.M消費税);
            }
            else if (_taxType == "個別")
            {
                m消費税TableAdapter.FillByIndividual(dsZei.M消費税);
            }

            // Applied after the fill so the ID restriction holds before any text is typed.
            this.bindingSource.Filter = this.strMainFilter;
        }

        /// <summary>
        /// ダブルクリック時に行番号ではなくIDをコードで取得するのでオーバーライド
        /// </summary>
        /// <param name="id"></param>
        protected override void OnSelected(int id)
        {
            this.Cursor = Cursors.WaitCursor;
            // getIDFromCODE replaces the code with an ID. Values above -2, including -1 and 0,
            // raise idSelected; -2 or less only closes the form.
            id = getIDFromCODE(id);
            if ( id > -2 )
            {
                WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e = new WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs();
			    e.ID = id;
                this.idSelected(this,e);
            }
            this.Cursor = Cursors.Default;

            this.Close();
        }

        /// <summary>
        /// 独自の絞込み条件をベースに絞込を行います。
        /// </summary>
        /// <param name=""></param>
        /// <param name="sender"></param>
        protected override void TextFilter(object sender)
        {
            // TextBox入力値をBindingSourceに登録
            var text  = (System.Windows.Forms.TextBox)sender;
            var value = EscapeLikeValue(text.Text);
            this.bindingSource.Filter = @" ([名称] like '*" + value + @"*' OR [略称] like '*" + value + @"*')";
            // With _inputOnly set, typing ab yields ' ([名称] like '*ab*' OR [略称] like '*ab*') AND
            // 0 < [ID]', so the text never removes the ID restriction.
            if(!string.IsNullOrEmpty(this.strMainFilter)) {this.bindingSource.Filter = this.bindingSource.Filter + " AND " + this.strMainFilter; }
        }

        /// <summary>
        /// like 条件に埋め込む文字列をエスケープします。
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Same bracket and quote escaping as the other search forms; null input becomes an
            // empty string.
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
        /// 選択したIDを通知するイベント
        /// </summary>
        public event SelectedIdEventHandler idSelected;

        /// <summary>
        /// Disposing the components container also disposes the binding source created inside it;
        /// the base form is disposed afterwards.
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
            this.m消費税BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsZei = new WELSAVO.KouekiZaimu6.Data.DsZei();
            this.m消費税TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M消費税TableAdapter();
            this.tplSearchTax1 = new WELSAVO.KouekiZaimu6.Tpl.TplSearchTax();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m消費税BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            // 
            // gcMultiRow
            // 
            this.gcContainer.Size = new System.Drawing.Size(582, 487);
            // 
            // textBoxFilter
            // 
            this.textBoxRowFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.textBoxRowFilter.Size = new System.Drawing.Size(488, 25);
            // 
            // buttonCancel
            // 
            this.buttonClose.Location = new System.Drawing.Point(489, 534);
            // 
            // dataGridView1
            //
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.m消費税BindingSource;
            this.GcMultiRow.Size = new System.Drawing.Size(582, 487);
            this.GcMultiRow.Template = this.tplSearchTax1;
            // 
            // m消費税BindingSource
            // 
            this.m消費税BindingSource.DataMember = "M消費税";
            this.m消費税BindingSource.DataSource = this.dsZei;
            // 
            // dsZei
            // 
            this.dsZei.DataSetName = "DsZei";
            this.dsZei.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m消費税TableAdapter
            // 
            this.m消費税TableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 566);
            this.Name = "FormSearchTax";
            this.Text = "FormSearchTax";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m消費税BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource m消費税BindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsZei dsZei;
        private WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M消費税TableAdapter m消費税TableAdapter;
        /// <summary>
        /// Row template assigned to GcMultiRow in InitializeComponent; it is a plain field and is
        /// not added to components.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.TplSearchTax tplSearchTax1;

    }
}
