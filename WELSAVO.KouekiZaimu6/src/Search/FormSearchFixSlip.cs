/*
 * Loads the 定型 head rows for Configuration.Year into a dataset, shows them in a grid through a
 * binding source, and filters them. The rows are limited to one 事業区分 and can be narrowed further
 * by text matched against よみ or 名称. A code typed by the user is turned into a row ID by searching
 * the loaded table. An optional checkbox starts from a saved user setting and writes its state
 * back to that setting when the form closes.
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
    /// 定型仕訳を検索するフォーム。
    /// </summary>
    public class FormSearchFixSlip : FormSearchBase
    {
        public override BindingSource bindingSource { get { return this.m定型仕訳BindingSource; } }
        /// <summary>
        /// Set only by the public constructor; the designer constructor leaves it 0, which means no
        /// 事業区分 restriction.
        /// </summary>
        private int _subSegId { get; set; }
        
        /// <summary>
        /// A positive _subSegId keeps rows of that segment plus rows with no segment, e.g. 5 gives
        /// " (事業区分ID = 5 OR 事業区分ID IS NULL) ". Zero or a negative value gives an empty string, so
        /// no rows are excluded.
        /// </summary>
        private String strFilter
        {
            get {
                String strFilter = String.Empty;

                if (0 < _subSegId)
                {
                    strFilter += string.Format(" (事業区分ID = {0} OR 事業区分ID IS NULL) ", _subSegId)
                                         + " AND ";
                }

                // 最終項の「 AND 」を切り落とす
                if (0 < strFilter.Length)
                {
                    strFilter = strFilter.Substring(0, strFilter.Length - " AND ".Length);
                }

                return strFilter;

            }
        }

        /// <summary>
        /// デフォルトコンストラクタ。デザイナ等が使用します。
        /// </summary>
        protected FormSearchFixSlip() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 定型仕訳検索フォームを初期化します。
        /// </summary>
        /// <param name="subSegId">事業区分ID</param>
        /// <param name="showCheckBox"> 仕訳新規入力時表示チェックボックスを表示するか</param>
        public FormSearchFixSlip(int subSegId, bool showCheckBox) : base("FixCD", "名称", "名称")
        {
            this.InitializeComponent();

            // フォームテキスト設定
            this.Text = "定型仕訳検索";

            _subSegId = subSegId;

            // The checkbox starts hidden in the designer and is shown only when the caller asks
            // for it. The checkbox value is saved on close only while it is shown.
            if (showCheckBox)
            {
                this.checkBox1.Visible = true;
                this.checkBox1.Checked = Properties.Settings.Default.FrmSearchFixSlip_EveryShow;
            }
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            
            //Dataset取得
            this.q定型HeadTableAdapter.Fill(this.dsTeikeiSlipZ1.Q定型Head, Configuration.Year);

            // The rows are filled before Filter and Sort are set, so both apply to the loaded
            // rows, ordered by FixCD.
            this.bindingSource.Filter = this.strFilter;
            this.bindingSource.Sort = "FixCD";
        }

        /// <summary>
        /// 名前もしくはよみガナのどちらかを使ってフィルタリングする処理を実装する
        /// </summary>
        /// <param name="sender"></param>
        protected override void TextFilter(Object sender)
        {
            TextBox txtRowFilter = (TextBox)sender;
            string filterText = EscapeLikeValue(txtRowFilter.Text);

            // The segment condition is repeated here because assigning Filter replaces the whole
            // expression. For example, typing "a" with no segment gives " ([よみ] like '*a*' OR [名称]
            // like '*a*')".
            this.bindingSource.Filter =
                (  string.IsNullOrEmpty(this.strFilter) ? "" : this.strFilter + " AND "  )
                 + " ([よみ] like '*" + filterText + "*'"
                + " OR [名称] like '*" + filterText + "*')";
        }

        /// <summary>
        /// LIKE 条件で使用する文字列をエスケープする
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // A null value becomes an empty string, and an empty string is returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value ?? string.Empty;
            }

            var builder = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                // Wildcard and bracket characters are wrapped in brackets so they match literally,
                // e.g. "50%" becomes "50[%]". A quote is doubled so it cannot end the string
                // literal in the filter.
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

        protected override int getIDFromCODE(int code)
        {
            var id = 0;

            // Searches the whole loaded table rather than the filtered view. It returns the ID of
            // the first row with a matching FixCD, or 0 when no row matches.
            if (this.dsTeikeiSlipZ1.Q定型Head.Where(x => x.FixCD == code).Any())
            {
                id = this.dsTeikeiSlipZ1.Q定型Head.Where(x => x.FixCD == code).First().ID;
            }
            return id;
        }

        private void FormSearchFixSlip_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ユーザ設定の変更を保存する
            if (this.checkBox1.Visible)
            {
                // The setting is written only while the checkbox is shown, which matches the
                // constructor reading it only in that case.
                Properties.Settings.Default.FrmSearchFixSlip_EveryShow = this.checkBox1.Checked;
                Properties.Settings.Default.Save();
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Releases the designer's component container before handing off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.m定型仕訳BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTeikeiSlipZ1 = new WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZ();
            this.q定型HeadTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m定型仕訳BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTeikeiSlipZ1)).BeginInit();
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
            this.GcMultiRow.DataSource = this.m定型仕訳BindingSource;
            // 
            // m定型仕訳BindingSource
            // 
            this.m定型仕訳BindingSource.DataMember = "Q定型Head";
            this.m定型仕訳BindingSource.DataSource = this.dsTeikeiSlipZ1;
            // 
            // dsTeikeiSlipZ1
            // 
            this.dsTeikeiSlipZ1.DataSetName = "DsTeikeiSlipZ";
            this.dsTeikeiSlipZ1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // q定型HeadTableAdapter
            // 
            this.q定型HeadTableAdapter.ClearBeforeFill = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox1.Location = new System.Drawing.Point(12, 500);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(135, 22);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "仕訳新規入力時表示";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // FormSearchFixSlip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Controls.Add(this.checkBox1);
            this.Name = "FormSearchFixSlip";
            this.Text = "FormSearchFixSlip";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearchFixSlip_FormClosing);
            this.Controls.SetChildIndex(this.gcContainer, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.textBoxRowFilter, 0);
            this.Controls.SetChildIndex(this.lblFilter, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m定型仕訳BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTeikeiSlipZ1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource m定型仕訳BindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZ dsTeikeiSlipZ1;
        private WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter q定型HeadTableAdapter;
        private System.Windows.Forms.CheckBox checkBox1;

    }
}
