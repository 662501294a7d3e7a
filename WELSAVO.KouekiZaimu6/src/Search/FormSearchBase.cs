/*
 * Provides the base window for search dialogs where the user picks one entry from a list: a filter
 * text box, a multi-row grid and a close button. The static create methods build the concrete
 * search forms, and each of those forms supplies its data through the overridden bindingSource
 * property. On Load, InitializeForm binds the template columns to the configured field names, and
 * then a helper is built over the grid and that binding source. Double-clicking a cell or pressing
 * Enter reads cell index 1 of the row, maps the value through getIDFromCODE, raises idSelected
 * when the result is positive, and closes the form. Typing in the filter box rewrites the binding
 * source's Filter through TextFilter.
 */
namespace WELSAVO.KouekiZaimu6.Search {
    using System.Data;
    using System.Windows.Forms;
    using WELSAVO.KouekiZaimu6.Data;
    using WELSAVO.KouekiZaimu6.Event;
    using WELSAVO.KouekiZaimu6.Tpl;
    using WELSAVO.DB;
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;

    /// <summary>
    /// 名称検索画面のベースフォームです
    /// </summary>
    public class FormSearchBase : Form {
        /// <summary>
        /// Helper created in the Load handler from the grid and the subclass's binding source. It
        /// is built after InitializeForm, so it sees whatever template and data source that
        /// override set up.
        /// </summary>
        private AbstractMultiRowMethod multiRowMethod;

        /// <summary>
        /// Field names and header text are captured by the three-argument constructor and written
        /// into the template by InitializeForm. When only the parameterless constructor runs, they
        /// stay null, and the base InitializeForm then assigns null as the ID and name data fields.
        /// </summary>
        private string idDataField;
        private string nameDataField;
        private string nameHeader;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// This class's InitializeComponent never assigns this field, so it stays null here and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Properties

        /// <summary>
        /// ID列の DB フィールド
        /// </summary>
        public string IdDataField {
            get { return this.idDataField; }
        }

        /// <summary>
        /// Name列の DB フィールド
        /// </summary>
        public string NameDataField {
            get { return this.nameDataField; }
        }

        /// <summary>
        /// Name列のヘッダ見出し
        /// </summary>
        public string NameHeader {
            get { return this.nameHeader; }
        }

        /// <summary>
        /// オーバーライドで宣言され、BindingSource を return する
        /// </summary>
        public virtual BindingSource bindingSource {
            // Returns null in the base class. The base TextFilter sets Filter on this value, so a
            // form that leaves it null and keeps the base TextFilter throws a
            // NullReferenceException as soon as the filter text changes.
            get { return null; }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// ID が選択された時に発行するイベント
        /// </summary>
        public event SelectedIdEventHandler idSelected;

        /// <summary>
        /// ID が選択された時のイベントハンドラ
        /// </summary>
        public delegate void SelectedIdEventHandler(object sender, SelectedIdEventArgs e);

        /// <summary>
        /// LoginID が選択された時のイベントハンドラ
        /// </summary>
        public delegate void SelectedLoginIdEventHandler(object sender, SelectedLoginIdEventArgs e);

        #endregion

        #region Constructor

        /// <summary>
        /// インスタンスのコンストラクタ
        /// </summary>
        protected FormSearchBase() : base() {
            // Builds the designer controls first. The field-setting constructor chains here, so
            // the grid, filter box and button already exist before its assignments run.
            this.InitializeComponent();
        }

        /// <summary>
        /// 渡された値でインスタンスを初期化
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="nameHeader">Name列のヘッダ見出し</param>
        protected FormSearchBase(string idDataField, string nameHeader)
            : this(idDataField, nameHeader, "Name") {
        }

        /// <summary>
        /// 渡された値でインスタンスを初期化
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="nameHeader">Name列のヘッダ見出し</param>
        /// <param name="nameDataField">Name列のフィールド</param>
        protected FormSearchBase(string idDataField, string nameHeader, string nameDataField)
            : this() {
            // Only forms built through this constructor get the resource icon. The parameterless
            // path keeps the default form icon.
            Icon = KouekiZaimu6.Properties.Resources.ZAIMU;
            this.idDataField = idDataField;
            this.nameHeader = nameHeader;
            this.nameDataField = nameDataField;
        }

        #endregion

        #region static create メソッド

        /// <summary>
        /// 伝票番号検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>伝票番号検索画面のインスタンス</returns>
        public static FormSearchInvoice createSearchInvoice() {
            return new FormSearchInvoice();
        }

        /// <summary>
        /// 一般消費税検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="taxType">検索する区分(消費税[課税対象]=1/非課税[非課税対象・不課税対象]=0/他勘定振替=-1)</param>
        /// <param name="inputOnly">typeに対して、他勘定振替処理かどうか(String.Empty=false/"0"=true)</param>
        /// <returns>一般消費税検索画面のインスタンス</returns>
        public static FormSearchTax createSearchTax(string taxType, bool inputOnly) {
            // Passes the fixed ID field name "ID" and the header text ahead of the caller's tax
            // type and flag.
            return new FormSearchTax("ID", "消費税名称", taxType, inputOnly);
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="dtComboData">会計科目のコンボデータ</param>
        /// <param name="year">年</param>
        /// <param name="segId">会計ID</param>
        /// <param name="kamokuSeisituFilter">科目性質関する文字列</param>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchKamoku createSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, string kamokuSeisituFilter) {
            // Each createSearchKamoku overload forwards its arguments unchanged to the
            // FormSearchKamoku constructor with the same parameter list. The overloads vary in
            // whether they pass a string filter or a size value, a preloaded table, a parent ID
            // and a tax filter.
            return new FormSearchKamoku(idDataField, dtComboData, year, segId, kamokuSeisituFilter);
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="dtComboData">会計科目のコンボデータ</param>
        /// <param name="year">年</param>
        /// <param name="segId">会計ID</param>
        /// <param name="kamokuSize">会計科目の会計ID</param>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchKamoku createSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, Common.LMSN kamokuSize) {
            return new FormSearchKamoku(idDataField, dtComboData, year, segId, kamokuSize);
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="dtComboData">会計科目のコンボデータ</param>
        /// <param name="year">年</param>
        /// <param name="segId">会計ID</param>
        /// <param name="kamokuSize">会計科目の会計ID</param>
        /// <param name="parentItemId">会計科目のID(親ID)</param>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchKamoku createSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, Common.LMSN kamokuSize, int parentItemId) {
            return new FormSearchKamoku(idDataField, dtComboData, year, segId, kamokuSize, parentItemId);
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="dtComboData">会計科目のコンボデータ</param>
        /// <param name="year">年</param>
        /// <param name="segId">会計ID</param>
        /// <param name="dt">DsKamoku.usp_KamokuInputSelectDataTable</param>
        /// <param name="kamokuSeisituFilter">科目性質関する文字列</param>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchKamoku createSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt, string kamokuSeisituFilter) {
            return new FormSearchKamoku(idDataField, dtComboData, year, segId, dt, kamokuSeisituFilter);
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="dtComboData">会計科目のコンボデータ</param>
        /// <param name="year">年</param>
        /// <param name="segId">会計ID</param>
        /// <param name="dt">DsKamoku.usp_KamokuInputSelectDataTable</param>
        /// <param name="kamokuSize">会計科目の会計ID</param>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchKamoku createSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt, Common.LMSN kamokuSize) {
            return new FormSearchKamoku(idDataField, dtComboData, year, segId, dt, kamokuSize);
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="idDataField">ID列のフィールド</param>
        /// <param name="dtComboData">会計科目のコンボデータ</param>
        /// <param name="year">年</param>
        /// <param name="segId">会計ID</param>
        /// <param name="dt">DsKamoku.usp_KamokuInputSelectDataTable</param>
        /// <param name="kamokuSize">会計科目の会計ID</param>
        /// <param name="parentItemId">会計科目のID(親ID)</param>
        /// <param name="taxFilter">消費税</param>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchKamoku createSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt, Common.LMSN kamokuSize, int parentItemId, string taxFilter) {
            return new FormSearchKamoku(idDataField, dtComboData, year, segId, dt, kamokuSize, parentItemId, taxFilter);
        }

        /// <summary>
        /// 補助検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="itemId">補助科目ID</param>
        /// <returns>補助検索画面のインスタンス</returns>
        public static FormSearchHojyo createSearchHojyo(int itemId) {
            // Like the other factories, this one returns a new instance on every call, and the
            // form has not yet been shown.
            return new FormSearchHojyo(itemId);
        }

        /// <summary>
        /// 摘要検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="subSegId">会計科目ID</param>
        /// <returns>摘要検索画面のインスタンス</returns>
        public static FormSearchRemark createSearchRemark(int subSegId) {
            return new FormSearchRemark(subSegId);
        }

        /// <summary>
        /// 確定債権検索画面のインスタンスを作成して返す
        /// </summary>
        /// <param name="subSegId">会計科目ID</param>
        /// <param name="showCheckBox">チェックボックス表示するかどうかの有無</param>
        /// <returns>確定債権検索画面のインスタンス</returns>
        public static FormSearchFixSlip createSearchFixSlip(int subSegId, bool showCheckBox) {
            return new FormSearchFixSlip(subSegId, showCheckBox);
        }

        /// <summary>
        /// 補助科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>補助科目検索画面のインスタンス</returns>
        public static FormSearchSubSeg createSearchSubSeg() {
            return new FormSearchSubSeg();
        }

        /// <summary>
        /// 会計科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>会計科目検索画面のインスタンス</returns>
        public static FormSearchSubSeg2 createSearchSubSeg2() {
            return new FormSearchSubSeg2();
        }

        /// <summary>
        /// 支払先検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>支払先検索画面のインスタンス</returns>
        public static FormSearchPayee createSearchPayee() {
            return new FormSearchPayee();
        }

        /// <summary>
        /// DB名称検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>DB名称検索画面のインスタンス</returns>
        public static FormSearchDBName createSearchDBName() {
            return new FormSearchDBName();
        }

        /// <summary>
        /// 処理者検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>処理者検索画面のインスタンス</returns>
        public static FormSearchLoginUser createSearchLoginUser() {
            return new FormSearchLoginUser();
        }

        /// <summary>
        /// 会計検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>会計検索画面のインスタンス</returns>
        public static FormSearchSeg createSearchSeg() {
            return new FormSearchSeg();
        }

        /// <summary>
        /// 歳出科目検索画面のインスタンスを作成して返す
        /// </summary>
        /// <returns>歳出科目検索画面のインスタンス</returns>
        public static FormSearchSegGroup createSearchSegGroup() {
            return new FormSearchSegGroup();
        }

        /// <summary>
        /// 歳出科目検索画面(16年度以降)のインスタンスを作成して返す
        /// </summary>
        /// <returns>歳出科目検索画面(16年度以降)のインスタンス</returns>
        public static FormSearchSeg16Year createSearchSeg16Year() {
            return new FormSearchSeg16Year();
        }

        #endregion

        /// <summary>
        /// The virtual InitializeForm runs first so that the subclass can set the template and data
        /// source before the helper below is created from them.
        /// </summary>
        private void FormSearchBase_Load(object sender, System.EventArgs e) {
            InitializeForm();

            multiRowMethod = AbstractMultiRowMethod.createMethodWithBindingSource(this.GcMultiRow, this.bindingSource);
        }

        /// <summary>
        /// 名称検索画面のインスタンスを初期化
        /// </summary>
        protected virtual void InitializeForm() {
            // Edits the current template: it sets the data fields of the ID number cell and the
            // name text cell and the text of the name column header. The template is then assigned
            // back so the grid applies the edited version.
            GrapeCity.Win.MultiRow.Template template = GcMultiRow.Template;
            ((GcNumberCell)template.Row.Cells["gcNumCellID"]).DataField = IdDataField;
            ((TextBoxCell)template.Row.Cells["textCellName"]).DataField = nameDataField;
            ((ColumnHeaderCell)template.ColumnHeaders[0].Cells["columnHeaderCell3"]).Value = nameHeader;
            GcMultiRow.Template = (GrapeCity.Win.MultiRow.Template)template;

            // Gives alternating rows a light blue background. FormSearchDBName overrides this
            // method, so it sets the same color in its own InitializeComponent instead.
            GcMultiRow.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(239, 247, 255);
        }

        /// <summary>
        /// セルダブルクリック時処理
        /// 処理内容は GcMultiRow_CellDoubleClick() に移譲
        /// </summary>
        /// <param name="sender">Object: 各名称画面</param>
        /// <param name="e">CellEventArgs: セルダブルクリック情報</param>
        private void GcMultiRowBank_CellDoubleClick(object sender, CellEventArgs e) {
            // Forwards to the virtual method so a subclass can change double-click behavior by
            // overriding that method rather than rewiring the event.
            GcMultiRow_CellDoubleClick(sender, e);
        }

        /// <summary>
        /// 名称検索画面の GcMultiRow の CellDoubleClick イベントをオーバーライド
        /// 本メソッドはセルダブルクリック(CellScope.Cell)が押下された場合にOnSelectedメソッドを発行する
        /// </summary>
        /// <param name="sender">Object: [テンプレート名なし]/WELSAVO.KouekiZaimu6.Tpl.TplSearchSimple/GrapeCity.Win.MultiRow.GcMultiRow</param>
        /// <param name="e">GrapeCity.Win.MultiRow.CellEventArgs: Cell イベントが格納される (RowIndex, Scope)</param>
        protected virtual void GcMultiRow_CellDoubleClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e) {
            GrapeCity.Win.MultiRow.GcMultiRow gcMR = (GrapeCity.Win.MultiRow.GcMultiRow)sender;

            // 行が表示されている部分
            if (e.Scope == GrapeCity.Win.MultiRow.CellScope.Cell) {
                // Only clicks inside row cells pass the CellScope.Cell check; clicks on headers
                // and other areas do nothing. The value is read from cell index 1 of the clicked
                // row, whichever cell was clicked.
                var template = GcMultiRow.Template.Row;
                string fieldName = template.Cells[e.CellIndex].DataField;
                // Nz.Replace is given 0 as the replacement value before ToInt32. Example: a row
                // whose cell 1 holds 42 leads to OnSelected(42).
                int ID = Nz.Replace(gcMR.Rows[e.RowIndex].Cells[1].Value, 0).ToInt32();

                OnSelected(ID);
            }
        }

        /// <summary>
        /// キー押下時処理
        /// 処理内容は GcMultiRow_KeyPress() に移譲
        /// </summary>
        /// <param name="sender">Object: 各名称画面</param>
        /// <param name="e">KeyPressEventArgs: キー押下情報</param>
        private void GcMultiRowBank_KeyPress(object sender, KeyPressEventArgs e) {
            // Forwards to the virtual method so subclasses can override key handling.
            GcMultiRow_KeyPress(sender, e);
        }

        /// <summary>
        /// 名称検索画面の GcMultiRow で KeyPress イベントを追加
        /// 本メソッドはリターンキー(\r)が押下された場合にOnSelectedメソッドを発行する
        /// </summary>
        /// <param name="sender">Object: イベントを発行したコンポーネントへの参照が含まれる</param>
        /// <param name="e">KeyPressEventArgs: キーが押された際に実際に押された内容のデータが含まれる</param>
        protected virtual void GcMultiRow_KeyPress(object sender, KeyPressEventArgs e) {
            // Only the Enter character starts a selection; other keys pass through without effect.
            if (e.KeyChar == '\r') {
                Row selectedRow = null;
                // MultiSelect is set to false in InitializeComponent, and the loop keeps the last
                // row it visits.
                foreach (Row row in GcMultiRow.SelectedRows) {
                    System.Console.WriteLine(
                        "選択されている行: {0}",
                        row.Index);
                    selectedRow = row;
                }

                // With no selected row, Enter does nothing and the form stays open.
                if (selectedRow == null) {
                    return;
                }

                // Reads the same column as the double-click path, cell index 1, with 0 as the
                // replacement value.
                int ID = Nz.Replace(selectedRow[1].Value, 0).ToInt32();

                OnSelected(ID);
                return;
            }
        }

        /// <summary>
        /// サーチ画面で ID が選択された際に事前処理を定義
        /// 選択されたIDをセットして、イベント idSelected を実行する
        /// 後にこの画面を閉じる
        /// </summary>
        /// <param name="id">選択されたID</param>
        protected virtual void OnSelected(int id) {
            // Handlers of idSelected run synchronously inside this call, so the wait cursor stays
            // visible while they work.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Subclasses can translate a displayed code into a stored ID here; the base returns
            // the value unchanged.
            id = getIDFromCODE(id);
            // An ID of zero or below raises no event. Example: a cell converted to 0 skips the
            // event and goes straight to closing.
            if (id > 0) {
                SelectedIdEventArgs e = new SelectedIdEventArgs();
                e.ID = id;
                idSelected(this, e);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Closing happens on both paths, so the caller sees the form close whether or not
            // idSelected was raised.
            this.Close();
        }

        /// <summary>
        /// サーチ画面で文字列 が選択された際に事前処理を定義
        /// オーバーライドで内部定義
        /// </summary>
        protected virtual void OnSelected(string id) {
            // オーバーライドで対象を参照
        }

        /// <summary>
        /// サーチ画面で選択されたコードから ID を返す
        /// オーバーライドで対象を参照
        /// </summary>
        /// <param name="code">選択されたコード</param>
        /// <returns>ID</returns>
        protected virtual int getIDFromCODE(int code) {
            // Identity mapping: code 15 returns ID 15.
            return code;
        }

        /// <summary>
        /// 閉じるボタンのクリックイベント
        /// </summary>
        /// <param name="sender">対象のコントローラ</param>
        /// <param name="e">イベント</param>
        private void buttonClose_Click(object sender, System.EventArgs e) {
            // Closes without raising idSelected.
            Close();
        }

        /// <summary>
        /// テキスト行が変更時のイベント
        /// 各サーチ画面においてフィルタ文字列を作成し、検索結果を絞り込む
        /// </summary>
        /// <param name="sender">テキストボックス</param>
        /// <param name="e">イベント</param>
        private void textBoxRowFilter_TextChanged(object sender, System.EventArgs e) {
            // Runs on every text change, so the filter is rebuilt after each keystroke.
            TextFilter(sender);
        }

        /// <summary>
        /// Builds a filter expression that matches the typed text anywhere in the Name or Kana
        /// column, using * as the wildcard. Example: typing ab sets Filter to [Name] like '*ab*' OR
        /// [Kana] like '*ab*'.
        /// </summary>
        protected virtual void TextFilter(object sender) {
            // オーバーライドで各サーチ画面にて定義
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
            // Escaping keeps quotes and wildcard characters in the typed text from ending the
            // quoted literal or acting as patterns.
            string text = EscapeLikeValue(tb.Text);
            bindingSource.Filter = "[Name] like '*" + text + "*' OR [Kana] like '*" + text + "*'";
        }

        /// <summary>
        /// フィルタ式の like 条件に埋め込む値をエスケープします
        /// </summary>
        /// <param name="value">入力値</param>
        /// <returns>エスケープ済みの値</returns>
        protected static string EscapeLikeValue(string value) {
            // Null and empty input both return an empty string.
            if (string.IsNullOrEmpty(value)) {
                return string.Empty;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value) {
                // A single quote is doubled because the expression wraps the value in single
                // quotes. Example: it's becomes it''s.
                if (c == '\'') {
                    sb.Append("''");
                } else if (c == '*' || c == '%' || c == '[' || c == ']') {
                    // Wildcard and bracket characters are enclosed in brackets so the expression
                    // matches them literally. Example: 50% becomes 50[%], and a*b becomes a[*]b.
                    sb.Append('[').Append(c).Append(']');
                } else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// テキスト行でキーが押下された時のイベント
        /// リターンキー(\r)で GcMultiRow にフォーカスを移す
        /// </summary>
        /// <param name="sender">テキストボックス</param>
        /// <param name="e">イベント</param>
        private void textBoxRowFilter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                // Moves focus into the grid, so a second Enter reaches the grid's KeyPress handler
                // and selects from there.
                GcMultiRow.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the container only on explicit disposal, then lets Form release the
            // controls.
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
            this.gcContainer = new GrapeCity.Win.Containers.GcContainer();
            this.GcMultiRow = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.templateSearchSimple = new WELSAVO.KouekiZaimu6.Tpl.TplSearchSimple();
            this.buttonClose = new System.Windows.Forms.Button();
            this.textBoxRowFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.GcMultiRow);
            this.gcContainer.Location = new System.Drawing.Point(12, 41);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.Size = new System.Drawing.Size(350, 449);
            this.gcContainer.TabIndex = 1;
            // 
            // GcMultiRow
            // 
            this.GcMultiRow.AllowUserToAddRows = false;
            this.GcMultiRow.AllowUserToDeleteRows = false;
            this.GcMultiRow.AllowUserToResize = false;
            this.GcMultiRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcMultiRow.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnShortcutKey;
            this.GcMultiRow.Location = new System.Drawing.Point(0, 0);
            this.GcMultiRow.MultiSelect = false;
            this.GcMultiRow.Name = "GcMultiRow";
            this.GcMultiRow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GcMultiRow.Size = new System.Drawing.Size(350, 449);
            this.GcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.GcMultiRow.TabIndex = 1;
            this.GcMultiRow.Template = this.templateSearchSimple;
            this.GcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.GcMultiRow.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.GcMultiRowBank_CellDoubleClick);
            this.GcMultiRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GcMultiRowBank_KeyPress);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.Green;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(257, 496);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // textBoxRowFilter
            // 
            this.textBoxRowFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRowFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRowFilter.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRowFilter.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxRowFilter.Location = new System.Drawing.Point(106, 12);
            this.textBoxRowFilter.Name = "textBoxRowFilter";
            this.textBoxRowFilter.Size = new System.Drawing.Size(256, 25);
            this.textBoxRowFilter.TabIndex = 0;
            this.textBoxRowFilter.TextChanged += new System.EventHandler(this.textBoxRowFilter_TextChanged);
            this.textBoxRowFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRowFilter_KeyPress);
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilter.AutoSize = true;
            this.lblFilter.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFilter.Location = new System.Drawing.Point(12, 14);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(85, 18);
            this.lblFilter.TabIndex = 0;
            this.lblFilter.Text = "名称フィルタ:";
            // 
            // FormSearchBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(375, 528);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.textBoxRowFilter);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.gcContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSearchBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormSearchBase_Load);
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Private to this class; subclasses supply their own template objects and assign them to
        /// GcMultiRow.Template.
        /// </summary>
        private TplSearchSimple templateSearchSimple;
        /// <summary>
        /// These controls are protected so subclass designer code can move and resize them, as
        /// FormSearchDBName does.
        /// </summary>
        protected Label lblFilter;
        protected GrapeCity.Win.Containers.GcContainer gcContainer;
        protected TextBox textBoxRowFilter;
        protected Button buttonClose;
        protected GcMultiRow GcMultiRow;
    }
}
