/*
 * Lists database names and user names from the DBManager table in the common database and lets the
 * user pick one entry by its name. InitializeForm, called from the base Load handler, fills a
 * local DataTable from that table, binds it through bindingSource1 sorted by UserName, and applies
 * the current filter. Filter text is escaped and matched against both UserName and DBName.
 * Double-click or Enter reads the string in cell index 1 and passes it to the string OnSelected,
 * which raises dbSelected when the string is non-empty and closes the form; these overrides
 * replace the base integer path.
 */
namespace WELSAVO.KouekiZaimu6.Search {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WELSAVO.KouekiZaimu6.DB;
    using WELSAVO.KouekiZaimu6.Tpl.Search;
    using WELSAVO.DB;
    using GrapeCity.Win.MultiRow;

    /// <summary>
    /// DB 名称検索画面です
    /// </summary>
    public class FormSearchDBName : FormSearchBase {
        /// <summary>
        /// Container created in InitializeComponent that owns bindingSource1 and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TplSearchDBName tplSearchDBName;
        /// <summary>
        /// Returned by the bindingSource override and set as the grid's DataSource, so Filter and
        /// Sort set on it change what the grid shows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// DB が選択された時に発行するイベント
        /// </summary>
        public event SelectedDBEventHandler dbSelected;

        /// <summary>
        /// 対象の画面で利用する BindingSource
        /// </summary>
        public override BindingSource bindingSource {
            get { return bindingSource1; }
        }

        /// <summary>
        /// 会計区分ID
        /// 検索するDBに区分IDを指定します
        /// </summary>
        public System.Collections.Generic.List<short> DivisionIDList {
            get { return this._DivisionIDList; }
            set { this._DivisionIDList = value; }
        }

        /// <summary>
        /// 各フィルタ条件を AND で結合したフィルタ文字列
        /// </summary>
        private string strMainFilter {
            // Appends the name condition followed by " AND " and then cuts those five characters
            // off the end again. The result is either empty or the name condition alone.
            get {
                string filter = string.Empty;
                if (strNameFilter.Length > 0) {
                    filter = filter + strNameFilter + " AND ";
                }
                if (filter.Length > 0) {
                    // Example: "(X) AND " is trimmed back to "(X)".
                    filter = filter.Substring(0, filter.Length - " AND ".Length);
                }
                return filter;
            }
        }

        /// <summary>
        /// 名称フィルタの入力内容から作成したフィルタ文字列
        /// </summary>
        private string strNameFilter {
            get {
                string filter = string.Empty;
                // Empty text returns an empty string, and an empty Filter on a BindingSource shows
                // all rows.
                if (textBoxRowFilter.Text.Length == 0) {
                    return filter;
                }
                string text = EscapeLikeValue(textBoxRowFilter.Text);
                // Example: typing ab yields ([UserName] like '*ab*' OR [DBName] like '*ab*'), and
                // the parentheses keep the OR grouped inside any AND.
                filter = "([UserName] like '*" + text + "*' OR [DBName] like '*" + text + "*')";
                return filter;
            }
        }

        private System.Collections.Generic.List<short> _DivisionIDList = new System.Collections.Generic.List<short>();

        /// <summary>
        /// DB 名称検索画面のインスタンスのコンストラクタです
        /// </summary>
        public FormSearchDBName() : base() {
            // The base parameterless constructor leaves the field names null. This form never
            // reads them, because its InitializeForm does not call the base version.
            this.InitializeComponent();
            this.Text = "データベース名称検索";
        }

        /// <summary>
        /// (FormSearchBase のオーバーライド)DB 名称検索画面のインスタンスを初期化します
        /// </summary>
        protected override void InitializeForm() {

            // Uses Windows authentication when Configuration.WindowsAuthentication is set, and
            // otherwise uses the configured user ID and password, against the common database on
            // the configured server.
            DB.ConnectionStringBuilder csb = Configuration.WindowsAuthentication
                ? new DB.ConnectionStringBuilder(Configuration.ServerName, "WELSAVO_KOUEKI_COMMON")
                : new DB.ConnectionStringBuilder(Configuration.ServerName, "WELSAVO_KOUEKI_COMMON", Configuration.UserID, Configuration.Password);
            // The columns are declared before the query, so the table already has the shape that
            // binding and sorting by UserName need, even if Fill fails.
            DataTable dt = new DataTable();
            dt.Columns.Add("DBName", typeof(System.String));
            dt.Columns.Add("UserName", typeof(System.String));

            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(csb.getConnectionString())) {
                // DB の接続
                conn.Open();
                using (System.Data.SqlClient.SqlCommand communicate = new System.Data.SqlClient.SqlCommand("select DBName, UserName from DBManager", conn)) {
                    var adp = new System.Data.SqlClient.SqlDataAdapter(communicate);
                    try {
                        // If Fill throws, the catch shows the message and execution continues. The
                        // grid is then bound to the table with whatever rows it holds, possibly
                        // none.
                        adp.Fill(dt);
                        conn.Close();
                    } catch (Exception ex) {
                        // Closes the connection only if it is still open before the error dialog
                        // appears.
                        if (conn.State != ConnectionState.Closed) conn.Close();
                        Cursor = Cursors.Default;
                        WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);
                    }
                }
            }

            // Binds the filled table, applies the filter built from the filter box's current text,
            // and sorts by UserName.
            this.bindingSource.DataSource = dt;
            this.bindingSource.DataMember = dt.TableName;
            this.bindingSource.Filter = strMainFilter;
            this.bindingSource.Sort = "UserName";
        }

        /// <summary>
        /// (FormSearchBase のオーバーライド)フィルタを適用します
        /// </summary>
        /// <param name="sender">Object: イベントを発行したインスタンス</param>
        protected override void TextFilter(object sender) {
            // Ignores sender and rebuilds the whole filter from textBoxRowFilter through
            // strMainFilter.
            bindingSource.Filter = strMainFilter;
        }

        /// <summary>
        /// (FormSearchBase のオーバーライド)名称検索画面の GcMultiRow で KeyPress イベントを追加
        /// 本メソッドはリターンキー(\r)が押下された場合にOnSelectedメソッドを発行する
        /// </summary>
        /// <param name="sender">Object: イベントを発行したコンポーネントへの参照が含まれる</param>
        /// <param name="e">KeyPressEventArgs: キーが押された際に実際に押された内容のデータが含まれる</param>
        protected override void GcMultiRow_KeyPress(object sender, KeyPressEventArgs e) {
            // Only Enter acts. The last row in SelectedRows supplies the name, and with no
            // selected row nothing happens.
            if (e.KeyChar == '\r') {
                Row selectedRow = null;
                foreach (Row row in GcMultiRow.SelectedRows) {
                    selectedRow = row;
                }

                if (selectedRow == null) {
                    return;
                }

                // Cell index 1 is read as the database name, with an empty string as the
                // replacement value.
                string DBName = Nz.Replace(selectedRow[1].Value, string.Empty).ToString();

                OnSelected(DBName);
                return;
            }
        }

        /// <summary>
        /// (FormSearchBase のオーバーライド)名称検索画面の GcMultiRow の CellDoubleClick イベントをオーバーライド
        /// 本メソッドはセルダブルクリック(CellScope.Cell)が押下された場合にOnSelectedメソッドを発行する
        /// </summary>
        /// <param name="sender">Object: イベントを発行した GcMultiRow</param>
        /// <param name="e">GrapeCity.Win.MultiRow.CellEventArgs: Cell イベントが格納される (RowIndex, Scope)</param>
        protected override void GcMultiRow_CellDoubleClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e) {
            GcMultiRow gcMR = (GcMultiRow)sender;

            // 行が表示されている部分
            if (e.Scope == CellScope.Cell) {
                // Only clicks inside row cells select, and the name comes from cell index 1 of the
                // clicked row, whichever cell was clicked.
                string DBName = Nz.Replace(gcMR.Rows[e.RowIndex].Cells[1].Value, string.Empty).ToString();

                OnSelected(DBName);
            }
        }

        /// <summary>
        /// (FormSearchBase のオーバーライド)サーチ画面で DB 名称が選択された際に事前処理を定義
        /// 選択された DB 名称をセットして、イベント dbSelected を実行する
        /// 後にこの画面を閉じる
        /// </summary>
        /// <param name="DBName">選択された DB 名称</param>
        protected override void OnSelected(string DBName) {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // An empty name raises no event, but the form still closes.
            if (!string.IsNullOrEmpty(DBName)) {
                Event.SelectedDBEventArgs e = new Event.SelectedDBEventArgs();
                e.DBName = DBName;
                // Handlers run synchronously while the wait cursor is shown.
                dbSelected(this, e);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposing the container also disposes bindingSource1, which was created with it.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Designer サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            this.tplSearchDBName = new WELSAVO.KouekiZaimu6.Tpl.Search.TplSearchDBName();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilter.Location = new System.Drawing.Point(10, 10);
            // 
            // gcContainer
            // 
            this.gcContainer.Location = new System.Drawing.Point(12, 46);
            this.gcContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcContainer.Size = new System.Drawing.Size(776, 550);
            // 
            // textBoxRowFilter
            // 
            this.textBoxRowFilter.Location = new System.Drawing.Point(103, 13);
            this.textBoxRowFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxRowFilter.Size = new System.Drawing.Size(299, 25);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(666, 604);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonClose.Size = new System.Drawing.Size(122, 26);
            // 
            // GcMultiRow
            // 
            cellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle3;
            this.GcMultiRow.DataSource = this.bindingSource1;
            this.GcMultiRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GcMultiRow.Size = new System.Drawing.Size(776, 550);
            this.GcMultiRow.Template = this.tplSearchDBName;
            this.GcMultiRow.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.GcMultiRow.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.GcMultiRow_CellDoubleClick);
            this.GcMultiRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GcMultiRow_KeyPress);
            // 
            // FormSearchDBName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 661);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormSearchDBName";
            this.Text = "FormSearchDBName";
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// DB 名称が選択された時のイベントハンドラ
        /// </summary>
        public delegate void SelectedDBEventHandler(object sender, Event.SelectedDBEventArgs e);
    }
}
