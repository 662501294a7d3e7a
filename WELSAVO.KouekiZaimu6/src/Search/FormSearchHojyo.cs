/*
 * Lists the sub-accounts of one item for picking. InitializeForm loads the rows for the item ID
 * given to the constructor and sorts them by code. TextFilter narrows the grid from the text of
 * the base form's text box. OnSelected turns the chosen code back into its row, raises
 * hojyoIdSelected with the IDs and short name, then closes.
 */
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Event;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// 補助科目検索フォーム
    /// </summary>
    public class FormSearchHojyo : FormSearchBase
    {
        #region プロパティ

        private int _itemId { get;set;}

        public override BindingSource bindingSource
        {
            get { return this.m補助BindingSource; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Leaves _itemId at 0; only the public constructor sets the item whose sub-accounts are
        /// loaded.
        /// </summary>
        protected FormSearchHojyo()
        {
            InitializeComponent();
        }
        public FormSearchHojyo(int itemId)
            : base("HojyoCD", "名称", "略称")
        {
            InitializeComponent();

            this.Text = "補助科目検索";

            _itemId = itemId;
        }
        #endregion

        #region 補助科目検索フォーム独自部分

        /// <summary>
        /// 補助科目検索フォーム独自の処理
        /// </summary>
        /// <param name=""></param>
        protected override void InitializeForm()
        {
            //基底クラスで、テキストボックスに入ってくるテキスト
            //イベントを登録する（コントロールがTextBoxでなければダメ）
            base.InitializeForm();

            // With constraints off, rows from FillByItemID load even if they would break the
            // DsKamoku schema's keys or non-null columns.
            dsKamoku.EnforceConstraints = false;
            m補助TableAdapter.FillByItemID(dsKamoku.M補助,_itemId);
            this.bindingSource.Sort = "HojyoCD";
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
            // Matches the text anywhere in 名称 or 略称; typing 'a%' gives like '*a[%]*', so % is
            // taken literally.
            this.bindingSource.Filter = @" ([名称] like '*" + value + @"*' OR [略称] like '*" + value + @"*')";

        }

        /// <summary>
        /// like 条件に埋め込む文字列をエスケープします。
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // * and % are the like wildcards and [ ] the escape brackets, so each is wrapped in
            // brackets; a single quote is doubled because the value sits inside a quoted literal.
            // For example O'Br* becomes O''Br[*]; null is treated as an empty string.
            var sb = new System.Text.StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') { sb.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { sb.Append("''"); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        /// <summary>
        /// ダブルクリック時に行番号ではなくIDをコードで取得するのでオーバーライド
        /// </summary>
        /// <param name="id"></param>
        protected override void OnSelected(int id)
        {
            this.Cursor = Cursors.WaitCursor;

            // Non-positive ids close the form without raising the event. The id is a HojyoCD, so
            // the row is looked up by code; First throws if no loaded row has it, and a handler
            // must be attached because the event is invoked directly.
            if (id > 0)
            {
                SelectedKamokuIdEventArgs e = new SelectedKamokuIdEventArgs();
                var row = this.dsKamoku.M補助.Where(x => x.HojyoCD == id).First();
                e.HojyoID = row.HojyoID;
                e.HojyoCD = id;
                e.ItemID = this._itemId;
                e.HojyoName = row.略称;
                this.hojyoIdSelected(this, e);
            }
            this.Cursor = Cursors.Default;

            this.Close();
        }

        #endregion

        /// <summary>
        /// 選択した行のIDを通知するイベント
        /// </summary>
        public event SelectedKamokuIdEventHandler hojyoIdSelected;
        /// <summary>
        /// Handler signature for hojyoIdSelected, carrying the sub-account ID, code, short name and
        /// the form's item ID.
        /// </summary>
        public delegate void SelectedKamokuIdEventHandler(object sender, SelectedKamokuIdEventArgs e);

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
            this.m補助BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.m補助TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M補助TableAdapter();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m補助BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonClose.Location = new System.Drawing.Point(258, 496);
            // 
            // C1FlexGrid1
            //
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.m補助BindingSource;
            // 
            // m補助BindingSource
            // 
            this.m補助BindingSource.DataMember = "M補助";
            this.m補助BindingSource.DataSource = this.dsKamoku;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m補助TableAdapter
            // 
            this.m補助TableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchHojyo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Name = "FormSearchHojyo";
            this.Text = "FormSearchHojyo";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m補助BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource m補助BindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamoku;
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M補助TableAdapter m補助TableAdapter;
    }
}
