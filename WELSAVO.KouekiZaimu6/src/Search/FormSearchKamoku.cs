/*
 * Shows a searchable grid of account items (科目) and reports the row the user picks. Each
 * constructor overload stores the year, segment, combo-box rows and, optionally, a preloaded
 * table, a fixed level, a parent item and extra filter strings. InitializeForm binds the grid,
 * sets the six level check boxes, loads rows through the stored-procedure adapter only when no
 * table was passed, and applies strMainFilter. Every check box, the keyword combo box and
 * TextFilter rebuild the BindingSource filter from the same chain of properties, so all conditions
 * are combined each time. A double-click or Enter on a row ends in an OnSelected overload, which
 * finds the row in _kamokuDataSource, raises kamokuIdSelected and closes the form.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.DB;
using GrapeCity.Win.MultiRow;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.Search
{
    public partial class FormSearchKamoku : FormSearchBase
    {
        /// <summary>
        /// Assigned to Text by every constructor that takes arguments; the parameterless one keeps
        /// the designer's caption.
        /// </summary>
        private const string TITLE = "科目検索";

        #region EventHandler

        /// <summary>
        /// Handlers receive SelectedKamokuIdEventArgs carrying the chosen ID as text and the
        /// matching row's ItemID.
        /// </summary>
        public delegate void SelectedKamokuIdEventHandler(object sender, SelectedKamokuIdEventArgs e);
        /// <summary>
        /// Both OnSelected overloads call this directly with no null check, so callers attach a
        /// handler before a row can be chosen.
        /// </summary>
        public event SelectedKamokuIdEventHandler kamokuIdSelected;

        #endregion

        #region Field

        /// <summary>
        /// Hands the designer's BindingSource to the base form; every Filter and Sort assignment in
        /// this class goes through this property, which is the same object the grid is bound to.
        /// </summary>
        public override BindingSource bindingSource => kamokuBindingSource;

        #endregion

        #region Property

        /// <summary>
        /// Rows for the keyword combo box; strKamokuBaseFilter reads column 0 of each row, and
        /// setiingComboBox binds its ID and Name columns.
        /// </summary>
        private DataTable _comboBoxDataSource { get; set; }
        /// <summary>
        /// Either supplied by the caller or filled in InitializeForm; OnSelected looks up the
        /// chosen row here to get its ItemID.
        /// </summary>
        private DsKamoku.usp_KamokuInputSelectDataTable _kamokuDataSource { get; set; }
        /// <summary>
        /// Year argument for the adapter's Fill, used only when no table was supplied.
        /// </summary>
        private short _year { get; set; }
        /// <summary>
        /// Always written into the SegID condition, even when it is 0.
        /// </summary>
        private Int32 _segId { get; set; }
        /// <summary>
        /// When it equals one LMSN level, InitializeForm checks only that level's box and disables
        /// all six; overloads that take no size leave it at the enum's default value.
        /// </summary>
        private LMSN _kamokuSize { get; set; }
        //本科目IDの子要素の選択を想定しているため、初期値は0
        //階層６の入力は頭４桁が親科目の子要素になり、先頭4桁に0を足した物が本科目IDとなる
        private Int32 _parentItemId { get; set; } = 0;
        /// <summary>
        /// Raw filter expressions from the caller, appended to the filter unchanged; null or empty
        /// adds nothing.
        /// </summary>
        private string _kamokuSeisituFilter { get; set; }
        private string _taxFilter { get; set; }
        #endregion

        #region [フィルタ]

        /// <summary>
        /// Joins every non-empty condition with AND. Because strSegFilter and
        /// strKamokuSizeBaseFilter are never empty, the result is never empty either.
        /// </summary>
        private string strMainFilter
        {

            get
            {
                string strFilter = string.Empty;

                if (!string.IsNullOrEmpty(strSegFilter))
                {
                    strFilter += strSegFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(strNameFilter))
                {
                    strFilter += strNameFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(strKamokuBaseFilter))
                {
                    strFilter += strKamokuBaseFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(strKamokuKeywordFilter))
                {
                    strFilter += strKamokuKeywordFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(strKamokuSizeBaseFilter))
                {
                    strFilter += strKamokuSizeBaseFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(strKamokuSizeFilter))
                {
                    strFilter += strKamokuSizeFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(strParentItemIdFilter))
                {
                    strFilter += strParentItemIdFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(_kamokuSeisituFilter))
                {
                    strFilter += _kamokuSeisituFilter + " AND ";
                }
                if (!string.IsNullOrEmpty(_taxFilter))
                {
                    strFilter += _taxFilter + " AND ";
                }

                // Each piece was added with exactly one trailing " AND ", so cutting that length
                // removes only the last separator.
                if (strFilter.Length > 0)
                {
                    strFilter = strFilter.Substring(0, strFilter.Length - " AND ".Length);
                }

                return strFilter;
            }
        }

        private string strSegFilter
        {
            get
            {
                string strFilter = string.Empty;

                strFilter = string.Format("SegID = {0} ", this._segId);

                return strFilter;
            }
        }

        private string strParentItemIdFilter
        {
            get
            {
                string strFilter = string.Empty;

                // 0 means no parent restriction; a parent of 1203 yields CalcUpItemID = 1203.
                if (this._parentItemId != 0)
                {
                    strFilter = string.Format("CalcUpItemID = {0} ", this._parentItemId);
                }

                return strFilter;
            }
        }

        //科目階層基本フィルタ
        private string strKamokuSizeBaseFilter
        {
            get
            {
                string strFilter = string.Empty;

                // Always present: keeps only rows whose 大中小細 value is greater than LMSN.Sikibetu,
                // whatever the level boxes say.
                strFilter = string.Format(" {0} < 大中小細 ", (byte)LMSN.Sikibetu);

                return strFilter;
            }
        }

        private string strKamokuSizeFilter
        {
            get
            {
                string strFilter = string.Empty;

                // Builds an OR group of the checked levels. With boxes 1 and 3 checked it becomes
                // ( 大中小細 = Large OR 大中小細 = Small ), using the enum's byte values. With none
                // checked it stays empty, so only the base level condition applies.
                if (checkBoxSize1.Checked)
                {
                    strFilter += string.Format("大中小細 = {0} ", (byte)LMSN.Large) + " OR ";
                }
                if (checkBoxSize2.Checked)
                {
                    strFilter += string.Format("大中小細 = {0} ", (byte)LMSN.Middle) + " OR ";
                }
                if (checkBoxSize3.Checked)
                {
                    strFilter += string.Format("大中小細 = {0} ", (byte)LMSN.Small) + " OR ";
                }
                if (checkBoxSize4.Checked)
                {
                    strFilter += string.Format("大中小細 = {0} ", (byte)LMSN.Narrow) + " OR ";
                }
                if (checkBoxSize5.Checked)
                {
                    strFilter += string.Format("大中小細 = {0} ", (byte)LMSN.hierarchy5) + " OR ";
                }
                if (checkBoxSize6.Checked)
                {
                    strFilter += string.Format("大中小細 = {0} ", (byte)LMSN.hierarchy6) + " OR ";
                }

                if (strFilter.Length > 0)
                {
                    strFilter = strFilter.Substring(0, strFilter.Length - " OR ".Length);
                    // The parentheses keep the OR group from mixing with the surrounding AND
                    // terms.
                    strFilter = " (" + strFilter + ") ";
                }

                return strFilter;
            }
        }

        /// <summary>
        /// Set only by TextFilter; once set, it stays part of strMainFilter, so later check box or
        /// combo changes keep the text condition.
        /// </summary>
        private string strNameFilter { get; set; }

        //科目基本フィルタ
        private string strKamokuBaseFilter
        {
            get
            {
                string strFilter = string.Empty;

                // One OR term per combo row, comparing the first character of 科目ID with column 0
                // of that row; the table must be non-null here, and an empty table adds no
                // condition.
                foreach (DataRow drCombo in this._comboBoxDataSource.Rows)
                {
                    strFilter += string.Format(" (SUBSTRING(科目ID, 1, 1) = '{0}') ", drCombo[0].ToString()) + " OR ";
                }

                if (strFilter.Length > 0)
                {
                    strFilter = strFilter.Substring(0, strFilter.Length - " OR ".Length);
                    strFilter = " (" + strFilter + ") ";
                }

                return strFilter;
            }
        }

        //科目キー
        private string strKamokuKeywordFilter
        {
            get
            {
                string strFilter = string.Empty;

                if (this.checkBoxKamokuKeyword.Checked)
                {
                    // Only while the keyword box is checked: narrows the rows to one leading
                    // character of 科目ID. The selected value goes through Nz.Replace with 0 as the
                    // alternative before being formatted.
                    strFilter = string.Format(" (SUBSTRING(科目ID, 1, 1) = '{0}') ", 
                                Nz.Replace(this.comboBoxKamokuKeyword.SelectedValue, 0).ToString());
                }

                return strFilter;
            }
        }
        #endregion

        #region [Method]

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSearchKamoku()
        {
            // Sets no search state; _comboBoxDataSource stays null.
            InitializeComponent();
        }


        /// <summary>
        /// The overloads differ only in which optional state they set (size, parent, preloaded
        /// table, extra filters); fields they skip keep null, 0 or the enum default.
        /// </summary>
        public FormSearchKamoku(string idDataField,DataTable dtComboData, short year, int segId, string kamokuSeisituFilter) :
        base(idDataField, "科目名称")
        {
            InitializeComponent();

            Text = TITLE;
            _comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            _kamokuSeisituFilter = kamokuSeisituFilter;
        }

        // 科目階層のチェックボックスを絞り込む
        public FormSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, LMSN kamokuSize) :
        base(idDataField, "科目名称")
        {
            InitializeComponent();
            
            Text = TITLE;
            _comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            _kamokuSize = kamokuSize;
        }

        /// <summary>
        /// A non-zero parentItemId restricts rows to that item's children through CalcUpItemID.
        /// </summary>
        public FormSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, LMSN kamokuSize,int parentItemId) : 
        base (idDataField,"科目名称")
        {
            InitializeComponent();

            Text = TITLE;
            this._comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            this._kamokuSize = kamokuSize;
            this._parentItemId = parentItemId;
            
        }

        /// <summary>
        /// Passing dt skips the database Fill in InitializeForm and makes dt the lookup table for
        /// OnSelected.
        /// </summary>
        public FormSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt) :
        base(idDataField, "科目名称")
        {
            InitializeComponent();

            Text = TITLE;
            _comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            this._kamokuDataSource = dt;
        }

        public FormSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt, LMSN kamokuSize) :
        base(idDataField, "科目名称")
        {
            InitializeComponent();

            Text = TITLE;
            _comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            this._kamokuDataSource = dt;
            this._kamokuSize = kamokuSize;
        }

        /// <summary>
        /// The only overload that sets the size, parent and tax filter together.
        /// </summary>
        public FormSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt, LMSN kamokuSize, int parentItemId, string taxFilter) :
        base(idDataField, "科目名称")
        {
            InitializeComponent();

            Text = TITLE;
            this._comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            this._kamokuDataSource = dt;
            this._kamokuSize = kamokuSize;
            this._parentItemId = parentItemId;
            this._taxFilter = taxFilter;
        }

        public FormSearchKamoku(string idDataField, DataTable dtComboData, short year, int segId, DsKamoku.usp_KamokuInputSelectDataTable dt, string kamokuSeisituFilter) : 
        base (idDataField, "科目名称")
        {
            InitializeComponent();

            Text = TITLE;
            _comboBoxDataSource = dtComboData;
            this._year = year;
            this._segId = segId;
            this._kamokuDataSource = dt;
            this._kamokuSeisituFilter = kamokuSeisituFilter;
        }


        /// <summary>
        /// 初期化
        /// </summary>
        protected override void InitializeForm()
        {
            // Points the template's two text cells at the caller's ID column and at 科目表示用, then
            // reassigns the template so the grid picks up the change.
            var template = GcMultiRow.Template ;
            (template.Row["textCellID"] as TextBoxCell).DataField = IdDataField;
            (template.Row["textCellName"] as TextBoxCell).DataField = "科目表示用";

            GcMultiRow.Template = template;
            

            GcMultiRow.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(239, 247, 255);
            // Assigning the combo's DataSource may raise SelectedIndexChanged, which already
            // reapplies strMainFilter.
            setiingComboBox();

            // Clears and disables all six boxes first. Each Checked change raises its handler,
            // which reapplies strMainFilter, so the filter is rebuilt several times before the
            // final assignment below.
            checkBoxSize1.Enabled = false;
            checkBoxSize2.Enabled = false;
            checkBoxSize3.Enabled = false;
            checkBoxSize4.Enabled = false;
            checkBoxSize5.Enabled = false;
            checkBoxSize6.Enabled = false;
            checkBoxSize1.Checked = false;
            checkBoxSize2.Checked = false;
            checkBoxSize3.Checked = false;
            checkBoxSize4.Checked = false;
            checkBoxSize5.Checked = false;
            checkBoxSize6.Checked = false;
            // A fixed level leaves only that box checked and every box disabled; LMSN.Small, for
            // example, leaves only 3階層. Any other value re-enables and re-checks all six.
            switch (_kamokuSize)
            {
                case LMSN.Large:
                    checkBoxSize1.Checked = true;
                    break;
                case LMSN.Middle:
                    checkBoxSize2.Checked = true;
                    break;
                case LMSN.Small:
                    checkBoxSize3.Checked = true;
                    break;
                case LMSN.Narrow:
                    checkBoxSize4.Checked = true;
                    break;
                case LMSN.hierarchy5:
                    checkBoxSize5.Checked = true;
                    break;
                case LMSN.hierarchy6:
                    checkBoxSize6.Checked = true;
                    break;
                default:
                    checkBoxSize1.Enabled = true;
                    checkBoxSize2.Enabled = true;
                    checkBoxSize3.Enabled = true;
                    checkBoxSize4.Enabled = true;
                    checkBoxSize5.Enabled = true;
                    checkBoxSize6.Enabled = true;
                    checkBoxSize1.Checked = true;
                    checkBoxSize2.Checked = true;
                    checkBoxSize3.Checked = true;
                    checkBoxSize4.Checked = true;
                    checkBoxSize5.Checked = true;
                    checkBoxSize6.Checked = true;
                    break;
            }


            // Hiding the group does not clear the boxes, so their checked levels still shape the
            // filter.
            if (this.IdDataField == "入力ID")
            {
                //入力コード新名称でリストボックスを使った場合、科目IDが入っているので小科目で正常表示されない可能性がある
                groupBox1.Visible = false;
            }

            // Fill runs only when the caller passed no table; the designer sets ClearBeforeFill on
            // the adapter.
            if (this._kamokuDataSource == null)
            {
                this._kamokuDataSource = new DsKamoku.usp_KamokuInputSelectDataTable();

                this.usp_KamokuInputSelectTableAdapter.Fill(this._kamokuDataSource, this._year);
                this.kamokuBindingSource.DataSource = this._kamokuDataSource;
                
            }
            else {
                this.kamokuBindingSource.DataSource = this._kamokuDataSource; 
            }

            // Applied once the data source is in place, replacing the filters set by the earlier
            // CheckedChanged handlers.
            this.bindingSource.Filter = strMainFilter;

            // Rows are ordered by 入力ID whatever column IdDataField names.
            this.bindingSource.Sort = "入力ID";
        }

        /// <summary>
        /// 任意のテキストでフィルタリングを掛ける
        /// </summary>
        /// <param name="sender"></param>
        protected override void TextFilter(object sender)
        {
            // Expects the sender to be the filter TextBox.
            System.Windows.Forms.TextBox inputTarget = (System.Windows.Forms.TextBox)sender;
            // Escaping first makes the typed text match literally inside the LIKE patterns.
            string text = EscapeFilterValue(inputTarget.Text);

            // Matches the text anywhere in 名称, 略称 or 科目表示用; an empty box gives '**', which matches
            // any text.
            this.strNameFilter = "([名称] like '*" + text + "*' OR [略称] like '*" + text + "*' OR [科目表示用] like '*" + text + "*')";

            this.bindingSource.Filter = strMainFilter + " AND " + strNameFilter;
        }

        /// <summary>
        /// フィルタ式に埋め込む文字列をエスケープする
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Wraps [, ], * and % in brackets and doubles single quotes, the escaping that
            // DataColumn expressions use. For example, A*B'C becomes A[*]B''C, and null input
            // yields an empty string.
            StringBuilder sb = new StringBuilder();

            foreach (char c in value ?? string.Empty)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 科目キーのコンボボックス初期設定
        /// </summary>
        private void setiingComboBox()
        {
            // DropDownList stops the user from typing a value that is not in the combo rows; the
            // ID column supplies SelectedValue for strKamokuKeywordFilter.
            this.comboBoxKamokuKeyword.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKamokuKeyword.FlatStyle = FlatStyle.Flat;
            this.comboBoxKamokuKeyword.DisplayMember = "Name";
            this.comboBoxKamokuKeyword.ValueMember = "ID";
            this.comboBoxKamokuKeyword.DataSource = this._comboBoxDataSource;
        }

        #endregion

        #region [Event]

        protected override void GcMultiRow_CellDoubleClick(object sender, CellEventArgs e)
        {
            GcMultiRow gcMultiRow = (GcMultiRow)sender;

            // Only a row-scope double-click selects. IdDataField sets the key type: 科目ID is passed
            // as text, and any other column as an integer with null read as 0, which
            // OnSelected(int) treats as no selection.
            if (e.Scope == CellScope.Row)
            {
                if (this.IdDataField == "科目ID")
                {
                    // A null cell becomes an empty string, and OnSelected(string) then closes
                    // without raising the event.
                    string kamokuID = Nz.Replace(gcMultiRow.Rows[gcMultiRow.CurrentRow.Index].Cells["textCellID"].Value, string.Empty).ToString();

                    OnSelected(kamokuID);
                }
                else
                {
                    int kamokuID = Nz.Replace(gcMultiRow.Rows[gcMultiRow.CurrentRow.Index].Cells["textCellID"].Value, 0).ToInt32();

                    OnSelected(kamokuID);
                }
            }
        }

        protected override void GcMultiRow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter follows the double-click path, but first returns when no row is current.
            if (e.KeyChar == (char)Keys.Enter)
            {
                GcMultiRow gcMultiRow = (GcMultiRow)sender;
                //Spreadとの違い
                //多重選択していない場合、現在選択しているセルの行だけが返ってくる　attention
                foreach (Row row in GcMultiRow.SelectedRows)
                {
                    // Only writes the selected row indexes to the console; it does not change
                    // which row is used.
                    Console.WriteLine("選択されている行: {0}", row.Index);
                }
                if (gcMultiRow.CurrentRow == null)
                {
                    return;
                }
                if (this.IdDataField == "科目ID")
                {
                    string kamokuID = Nz.Replace(gcMultiRow.Rows[gcMultiRow.CurrentRow.Index].Cells["textCellID"].Value, string.Empty).ToString();

                    OnSelected(kamokuID);
                }
                else
                {
                    int kamokuID = Nz.Replace(gcMultiRow.Rows[gcMultiRow.CurrentRow.Index].Cells["textCellID"].Value, 0).ToInt32();

                    OnSelected(kamokuID);
                }
            }
        }

        protected override void OnSelected(string id)
        {
            // Shows the wait cursor during the lookup and the event, then restores it and closes
            // the form whether or not an ID was given.
            this.Cursor = Cursors.WaitCursor;

            if (!string.IsNullOrEmpty(id))
            {
                // First expects a row with this 科目ID in _kamokuDataSource; the event carries the
                // ID and that row's ItemID.
                var _kamoku = _kamokuDataSource.Where(x => x.科目ID == id).First();
                SelectedKamokuIdEventArgs e = new SelectedKamokuIdEventArgs();
                e.ID = id;
                e.ItemID = _kamoku.ItemID;
                this.kamokuIdSelected(this, e);
            }

            this.Cursor = Cursors.Default;

            Close();
        }

        protected override void OnSelected(int id)
        {
            this.Cursor = Cursors.WaitCursor;

            // Only positive IDs count; 0 or less closes the form without raising the event.
            if (0 < id)
            {
                // Rows with a null 入力ID are skipped before the comparison, because reading a null
                // typed column throws.
                var _kamoku = _kamokuDataSource.Where(x => !x.Is入力IDNull() && x.入力ID == id).First() ;
                
                SelectedKamokuIdEventArgs e = new SelectedKamokuIdEventArgs();
                // The integer is sent as text, so subscribers get the same ID type from both
                // overloads.
                e.ID = id.ToString();
                e.ItemID = _kamoku.ItemID ;

                this.kamokuIdSelected(this, e);
            }

            this.Cursor = Cursors.Default;

            Close();
        }

        #endregion

        #region チェックボックス/コンボボックスイベント

        private void checkBoxKamokuKeyword_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the combo enabled only while the keyword box is checked, then reapplies the
            // filter so the keyword condition is added or dropped.
            this.comboBoxKamokuKeyword.Enabled = this.checkBoxKamokuKeyword.Checked;

            this.bindingSource.Filter = strMainFilter;
        }

        private void comboBoxKamokuKeyword_SelectedIndexChanged(object sender, EventArgs e)
        {

            // When the keyword box is unchecked this rebuilds the same filter, because the combo
            // value is ignored.
            this.bindingSource.Filter = strMainFilter;
        }

        private void checkBoxSize1_CheckedChanged(object sender, EventArgs e)
        {
            // All six level handlers work the same way: the level OR group is rebuilt from the
            // current state of every box, not only the one that changed.
            this.bindingSource.Filter = strMainFilter;
        }

        private void checkBoxSize2_CheckedChanged(object sender, EventArgs e)
        {
            this.bindingSource.Filter = strMainFilter;
        }

        private void checkBoxSize3_CheckedChanged(object sender, EventArgs e)
        {
            this.bindingSource.Filter = strMainFilter;
        }

        private void checkBoxSize4_CheckedChanged(object sender, EventArgs e)
        {
            this.bindingSource.Filter = strMainFilter;
        }

        private void checkBoxSize5_CheckedChanged(object sender, EventArgs e)
        {
            this.bindingSource.Filter = strMainFilter;
        }

        private void checkBoxSize6_CheckedChanged(object sender, EventArgs e)
        {
            this.bindingSource.Filter = strMainFilter;
        }
        #endregion
    }
}
