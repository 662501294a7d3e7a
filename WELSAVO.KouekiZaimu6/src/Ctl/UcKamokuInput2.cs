/*
 * A WinForms user control for entering an account (科目) by its numeric input code, with the
 * matching display name shown beside it. fill() loads candidate rows into
 * dsKamoku.usp_KamokuInputSelect, picking a table-adapter query from year, itemsKamokuFirstChar,
 * ABKaikei and SegType. Each change of the code box runs updateName, which resolves the row by
 * subSegId and code, stores its ItemID and raises ValueChanged. The symbol button or the Space key
 * opens a search dialog over the same loaded table, and a pick is kept only if that table holds
 * it. Set year and IsFill before SegType or ABKaikei, because those setters call fill and fill
 * does nothing while year is 0.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.DB;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// The ISupportInitialize members are empty, so designer BeginInit/EndInit calls on this
    /// control defer nothing.
    /// </summary>
    public class UcKamokuInput2 : UserControl, ISupportInitialize
    {
        /// <summary>
        /// 会計区分
        /// AKaikei：Ａ会計用の科目絞込 ※デフォルト
        /// BKaikei：Ｂ会計用の科目絞込
        /// </summary>
        private ABKaikeiType _ABKaikei = ABKaikeiType.AKaikei;

        /// <summary>
        /// 区分
        /// </summary>
        private SegType _SegType;

        /// <summary>
        /// 選択されたIDを格納しておく
        /// </summary>
        private int _ItemID;

        /// <summary>
        /// 更新時の抽出条件をビューのフィルタで行いたい時の条件設定
        /// </summary>
        private string _kamokuSeisituFilter = string.Empty;

        /// <summary>
        /// コンポーネントオブジェクト
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disabled and not a tab stop, so the user only reads it; it shows 科目表示用 of the matched
        /// row or "ERR".
        /// </summary>
        internal GrapeCity.Win.Editors.GcTextBox gcTxtName;

        private System.Windows.Forms.BindingSource kamokuBindingSource;

        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamoku;

        /// <summary>
        /// ClearBeforeFill is true, so each fill query replaces the rows updateName, HojyoFlg and
        /// the search dialog work on.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter usp_KamokuInputSelectTableAdapter;

        /// <summary>
        /// Holds the input code: the "9" format, no spaces, 13 characters at most, IME disabled;
        /// every text change triggers updateName.
        /// </summary>
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxID;

        private GrapeCity.Win.Editors.SymbolButton smblBtn;

        /// <summary>
        /// フラグ項目
        /// </summary>
        public bool IsFill = true;

        /// <summary>
        /// 年度
        /// </summary>
        public short year { get; set; }

        /// <summary>
        /// 区分種類を取得・設定する
        /// </summary>
        [Description("区分種類を取得・設定します。"), Category("WELSAVO")]
        public SegType SegType
        {
            get
            {
                return this._SegType;
            }
            set
            {
                this._SegType = value;
                // The reload happens on every assignment, even of the same value.
                this.fill();
            }
        }

        /// <summary>
        /// 登録するテーブルのセグメント値を取得・設定する
        /// ※この項目はセグメント毎の読み込みに必要な値
        /// </summary>
        public int subSegId { get; set; }

        /// <summary>
        /// 選択されたIDを取得
        /// </summary>
        [Browsable(false), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ItemID
        {
            get
            {
                try
                {
                    return this._ItemID;
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                    return 0;
                }
            }
            set
            {
                // The field is stored before the lookup, so it keeps the given value when no
                // loaded row matches, and the boxes are then left as they were.
                this._ItemID = value;
                // Clearing the code box fires TextChanged, whose updateName also leaves _ItemID at
                // 0 and raises ValueChanged.
                if (value == 0)
                {
                    this.gcTextBoxID.Text = string.Empty;
                    this.gcTxtName.Text = string.Empty;
                    return;
                }
                // Searches only rows loaded by the latest fill; a null table or a missing ItemID
                // skips the display update.
                if (this.dsKamoku.usp_KamokuInputSelect != null && this.dsKamoku.usp_KamokuInputSelect.Any((WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow x) => x.ItemID == value))
                {
                    WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow uSP_MHKamokuKaikeiRow = this.dsKamoku.usp_KamokuInputSelect.Where((WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow x) => x.ItemID == value).First<WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow>();
                    // A row with a null 入力ID leaves the code box as it was.
                    if (!uSP_MHKamokuKaikeiRow.Is入力IDNull())
                    {
                        // If the text changes, TextChanged runs updateName, which resets _ItemID
                        // and looks the code up again under subSegId and kamokuSeisituFilter, so
                        // ItemID can end differently from the value set; ValueChanged is also
                        // raised.
                        this.gcTextBoxID.Text = uSP_MHKamokuKaikeiRow.入力ID.ToString();
                    }
                    // Written after the code, so it replaces any "ERR" that updateName wrote
                    // during the TextChanged above.
                    this.gcTxtName.Text = uSP_MHKamokuKaikeiRow.科目表示用;
                }
            }
        }

        /// <summary>
        /// 入力コードを取得
        /// </summary>
        public int? InputID
        {
            get
            {
                int? result;
                try
                {
                    // Empty text gives null rather than 0; any exception from the conversion also
                    // gives null.
                    if (0 < this.gcTextBoxID.TextLength)
                    {
                        result = Nz.Replace(this.gcTextBoxID.Text, 0).ToInt32();
                    }
                    else
                    {
                        result = null;
                    }
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                    result = null;
                }
                return result;
            }
            set
            {
                // Writing the text goes through TextChanged, so ItemID, the name and ValueChanged
                // follow the new code.
                if (value.HasValue)
                {
                    this.gcTextBoxID.Text = value.Value.ToString();
                    return;
                }
                this.gcTextBoxID.Text = string.Empty;
            }
        }

        /// <summary>
        /// 科目名を取得・設定
        /// </summary>
        [Browsable(false), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KamokuName
        {
            get
            {
                return Nz.Replace(this.gcTxtName.Text, string.Empty).ToString();
            }
            set
            {
                // Only the shown name changes; _ItemID and the code box are left alone.
                this.gcTxtName.Text = value;
            }
        }

        /// <summary>
        /// 補助フラグを取得
        /// </summary>
        public bool HojyoFlg
        {
            get
            {
                bool flag = false;
                // With _ItemID 0, or an ItemID missing from the loaded table, the flag is false.
                if (0 < this._ItemID && this.dsKamoku.usp_KamokuInputSelect.Where((WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow x) => x.ItemID == this._ItemID).Any<WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow>())
                {
                    flag = this.dsKamoku.usp_KamokuInputSelect.Where((WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow x) => x.ItemID == this._ItemID).First<WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow>().補助FLG;
                }
                return flag;
            }
        }

        /// <summary>
        /// 会計区分
        /// AKaikei：Ａ会計用の科目絞込 ※デフォルト
        /// BKaikei：Ｂ会計用の科目絞込
        /// </summary>
        public ABKaikeiType ABKaikei
        {
            get
            {
                return this._ABKaikei;
            }
            set
            {
                this._ABKaikei = value;
                // Like SegType, this reloads through fill, and the value also picks which
                // first-character list SearchKamoku builds.
                this.fill();
            }
        }

        /// <summary>
        /// 指定科目の変種別リストを取得。または設定。
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> itemsKamokuFirstChar { get; set; }

        /// <summary>
        /// Appended with " AND " to the DataTable.Select expression in updateName and passed to the
        /// search dialog, so it must be a valid DataColumn expression over the table's columns, or
        /// Select throws.
        /// </summary>
        public string kamokuSeisituFilter
        {
            get
            {
                return this._kamokuSeisituFilter;
            }
            set
            {
                this._kamokuSeisituFilter = value;
            }
        }

        /// <summary>
        /// When true, UcKamoku_Resize leaves both text boxes at their own sizes.
        /// </summary>
        public bool SizeFix { get; set; }

        #region event

        /// <summary>
        /// Raised only after a search-dialog pick that exists in the loaded table has been applied.
        /// </summary>
        public event System.EventHandler SearchSelected;

        /// <summary>
        /// Raised on every code-box text change, after updateName, carrying the resolved ItemID and
        /// HojyoFlg.
        /// </summary>
        public event UcKamokuInput2.SelectedIdEventHandler ValueChanged;

        #endregion

        public UcKamokuInput2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 名称更新
        /// </summary>
        private void updateName()
        {
            // Resetting first means a failed lookup leaves ItemID 0 and the name empty.
            this._ItemID = 0;
            this.gcTxtName.Text = string.Empty;
            if (!string.IsNullOrEmpty(this.gcTextBoxID.Text))
            {
                // With subSegId 3 and code "1110", the expression below becomes "SegID = 3 AND
                // 入力ID = 1110".
                int id = Nz.Replace(this.gcTextBoxID.Text, 0).ToInt32();
                // The DataTable.Select expression decides the match, including
                // _kamokuSeisituFilter, and the first row it returns supplies the ID and name.
                string filterExpression = $"SegID = {this.subSegId} AND 入力ID = {id}";
                if (!string.IsNullOrEmpty(this._kamokuSeisituFilter))
                {
                    string text = filterExpression;
                    filterExpression = text + " AND " + this._kamokuSeisituFilter;
                }
                // Select runs against the loaded rows only, so a code that the current fill query
                // did not return is not found.
                System.Data.DataRow[] matchedRows = this.dsKamoku.usp_KamokuInputSelect.Select(filterExpression);
                if (matchedRows.Any<System.Data.DataRow>())
                {
                    // With several matches, only the first is used.
                    WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow matchedRow = (WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow)matchedRows[0];
                    this._ItemID = matchedRow.ItemID;
                    this.gcTxtName.Text = matchedRow.科目表示用;
                }
                // A non-empty code that has no match, or whose match has an empty display name,
                // shows "ERR" while ItemID stays 0.
                if (this.gcTxtName.Text == string.Empty && 0 < this.gcTextBoxID.Text.Length)
                {
                    this.gcTxtName.Text = "ERR";
                }
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        public void fill()
        {
            // No query runs unless year is positive and IsFill is true; the table then keeps its
            // previous rows.
            if (0 < this.year && this.IsFill)
            {
                // A non-empty first-character list takes precedence over ABKaikei, and only its
                // Keys are sent to the query.
                if (this.itemsKamokuFirstChar != null && 0 < this.itemsKamokuFirstChar.Count)
                {
                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                    foreach (System.Collections.Generic.KeyValuePair<string, string> current in this.itemsKamokuFirstChar)
                    {
                        list.Add(current.Key);
                    }
                    // KaikeiKbn, JigyoGroup and Year16 each have their own query; any other
                    // SegType uses the plain variant below.
                    if (this._SegType == SegType.KaikeiKbn)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByKamokuFirstCharSeg(this.dsKamoku.usp_KamokuInputSelect, this.year, FncZ.GetDataTable_strValueListFormat(list));
                        return;
                    }
                    if (this._SegType == SegType.JigyoGroup)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByKamokuFirstCharGroup(this.dsKamoku.usp_KamokuInputSelect, this.year, FncZ.GetDataTable_strValueListFormat(list));
                        return;
                    }
                    if (this._SegType == SegType.Year16)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByKamokuFirstCharSeg16Year(this.dsKamoku.usp_KamokuInputSelect, this.year, FncZ.GetDataTable_strValueListFormat(list));
                        return;
                    }
                    this.usp_KamokuInputSelectTableAdapter.FillByKamokuFirstChar(this.dsKamoku.usp_KamokuInputSelect, this.year, FncZ.GetDataTable_strValueListFormat(list));
                    return;
                }
                else if (this._ABKaikei == ABKaikeiType.AKaikei)
                {
                    if (this._SegType == SegType.KaikeiKbn)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByAKaikeiSeg(this.dsKamoku.usp_KamokuInputSelect, this.year);
                        return;
                    }
                    if (this._SegType == SegType.JigyoGroup)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByAKaikeiGroup(this.dsKamoku.usp_KamokuInputSelect, this.year);
                        return;
                    }
                    if (_SegType == SegType.Year16)
                    {
                        usp_KamokuInputSelectTableAdapter.FillByAKaikeiSeg16Year(dsKamoku.usp_KamokuInputSelect, year);
                        return;
                    }
                    this.usp_KamokuInputSelectTableAdapter.FillByAKaikei(this.dsKamoku.usp_KamokuInputSelect, this.year);
                    return;
                }
                else if (this._ABKaikei == ABKaikeiType.BKaikei)
                {
                    if (this._SegType == SegType.KaikeiKbn)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByBKaikeiSeg(this.dsKamoku.usp_KamokuInputSelect, this.year);
                        return;
                    }
                    if (this._SegType == SegType.JigyoGroup)
                    {
                        this.usp_KamokuInputSelectTableAdapter.FillByBKaikeiGroup(this.dsKamoku.usp_KamokuInputSelect, this.year);
                        return;
                    }
                    if (_SegType == SegType.Year16)
                    {
                        usp_KamokuInputSelectTableAdapter.FillByBKaikeiSeg16Year(dsKamoku.usp_KamokuInputSelect, year);
                        return;
                    }
                    // If ABKaikei is neither value, no query runs and the old rows stay.
                    this.usp_KamokuInputSelectTableAdapter.FillByBKaikei(this.dsKamoku.usp_KamokuInputSelect, this.year);
                }
            }
        }


        /// <summary>
        /// 科目検索
        /// </summary>
        private void SearchKamoku()
        {
            // A caller-supplied list is passed with both keys and values; otherwise a list is
            // built below from Kamoku.
            if (this.itemsKamokuFirstChar != null && 0 < this.itemsKamokuFirstChar.Count)
            {
                using (WELSAVO.KouekiZaimu6.Search.FormSearchKamoku formSearchKamoku = WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchKamoku("入力ID", FncZ.GetDataTable_KeuValueListFormat(this.itemsKamokuFirstChar), this.year, this.subSegId, this.dsKamoku.usp_KamokuInputSelect, this.kamokuSeisituFilter))
                {
                    formSearchKamoku.kamokuIdSelected += new WELSAVO.KouekiZaimu6.Search.FormSearchKamoku.SelectedKamokuIdEventHandler(this.formSearch_IDSelected);
                    // Modal: formSearch_IDSelected runs while the dialog is open, and the using
                    // block disposes the dialog afterwards.
                    formSearchKamoku.ShowDialog(this);
                    return;
                }
            }
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            using (Kamoku kamoku = new Kamoku())
            {
                // The Kamoku helper is initialized with Configuration.Year, while the dialog
                // receives this.year.
                kamoku.Initialize(Configuration.Year);
                // If ABKaikei is neither value, the list stays empty when passed to the dialog.
                if (this._ABKaikei == ABKaikeiType.AKaikei)
                {
                    list = kamoku.GetKamokuFirstCharA();
                }
                else if (this._ABKaikei == ABKaikeiType.BKaikei)
                {
                    list = kamoku.GetKamokuFirstCharB();
                }
            }
            using (WELSAVO.KouekiZaimu6.Search.FormSearchKamoku formSearchKamoku2 = WELSAVO.KouekiZaimu6.Search.FormSearchBase.createSearchKamoku("入力ID", FncZ.GetDataTable_KeuValueListFormat(list), this.year, this.subSegId, this.dsKamoku.usp_KamokuInputSelect, this.kamokuSeisituFilter))
            {
                formSearchKamoku2.kamokuIdSelected += new WELSAVO.KouekiZaimu6.Search.FormSearchKamoku.SelectedKamokuIdEventHandler(this.formSearch_IDSelected);
                formSearchKamoku2.ShowDialog(this);
            }
        }

        #region ISupportInitialize メンバ

        void ISupportInitialize.BeginInit()
        {
            // 何もしません
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        private void gcTextBoxID_TextChanged(object sender, System.EventArgs e)
        {
            // Runs before the event arguments are built, so they carry the ItemID resolved from
            // the new code.
            this.updateName();
            if (this.ValueChanged != null)
            {
                SelectedKamokuIdEventArgs selectedKamokuIdEventArgs = new SelectedKamokuIdEventArgs();
                selectedKamokuIdEventArgs.ItemID = this.ItemID;
                selectedKamokuIdEventArgs.HojyoFlg = this.HojyoFlg;
                this.ValueChanged(this, selectedKamokuIdEventArgs);
            }
        }

        private void smblBtn_Click(object sender, EventArgs e)
        {
            this.SearchKamoku();
        }

        private void formSearch_IDSelected(object sender, WELSAVO.KouekiZaimu6.Event.SelectedKamokuIdEventArgs e)
        {
            // A pick whose ItemID is not among the loaded rows is silently ignored.
            if (this.dsKamoku.usp_KamokuInputSelect.Where((WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow x) => x.ItemID == e.ItemID).Any<WELSAVO.KouekiZaimu6.Data.DsKamoku.usp_KamokuInputSelectRow>())
            {
                this._ItemID = e.ItemID;
                // If the code differs, TextChanged already runs updateName; the explicit call
                // below covers an unchanged code, where TextChanged does not fire. Either way
                // updateName recomputes _ItemID from SegID and 入力ID, replacing e.ItemID.
                this.gcTextBoxID.Text = e.ID;
                this.updateName();
                if (this.SearchSelected != null)
                {
                    this.SearchSelected(this, System.EventArgs.Empty);
                }
            }
        }

        private void UcKamoku_Resize(object sender, EventArgs e)
        {
            // The code box keeps its width and takes the control's height; the name box fills from
            // its X to the right edge, e.g. width 367 with X 128 gives 239.
            if (!this.SizeFix)
            {
                this.gcTextBoxID.Size = new System.Drawing.Size(this.gcTextBoxID.Size.Width, this.Size.Height);
                this.gcTxtName.Size = new System.Drawing.Size(this.Size.Width - this.gcTxtName.Location.X, this.Size.Height);
            }
        }

        /// <summary>
        /// KeyDown
        /// スペースで科目検索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcTextBoxID_KeyDown(object sender, KeyEventArgs e)
        {
            // The code box does not accept spaces, so Space serves only to open the search.
            if (e.KeyCode == Keys.Space)
            {
                SearchKamoku();
            }
        }

        /// <summary>
        /// Disposes what was registered with components, which includes both text boxes and the
        /// binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; besides layout, it wires TextChanged, KeyDown, the button Click and
        /// Resize, which drive the lookup and search flow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcTxtName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxID = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            this.kamokuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.usp_KamokuInputSelectTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTxtName
            // 
            this.gcTxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTxtName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTxtName.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.gcTxtName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTxtName.DropDown.AllowDrop = false;
            this.gcTxtName.Enabled = false;
            this.gcTxtName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTxtName.Location = new System.Drawing.Point(128, 0);
            this.gcTxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTxtName.Name = "gcTxtName";
            this.gcTxtName.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtName.Size = new System.Drawing.Size(236, 25);
            this.gcTxtName.TabIndex = 5;
            this.gcTxtName.TabStop = false;
            // 
            // gcTextBoxID
            // 
            this.gcTextBoxID.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.gcTextBoxID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxID.DropDown.AllowDrop = false;
            this.gcTextBoxID.Format = "9";
            this.gcTextBoxID.HighlightText = true;
            this.gcTextBoxID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcTextBoxID.Location = new System.Drawing.Point(0, 0);
            this.gcTextBoxID.MaxLength = 13;
            this.gcTextBoxID.Name = "gcTextBoxID";
            this.gcTextBoxID.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.smblBtn});
            this.gcTextBoxID.Size = new System.Drawing.Size(125, 25);
            this.gcTextBoxID.TabIndex = 9;
            this.gcTextBoxID.TextChanged += new System.EventHandler(this.gcTextBoxID_TextChanged);
            this.gcTextBoxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTextBoxID_KeyDown);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new System.EventHandler(this.smblBtn_Click);
            // 
            // kamokuBindingSource
            // 
            this.kamokuBindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuBindingSource.DataSource = this.dsKamoku;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // usp_KamokuInputSelectTableAdapter
            // 
            this.usp_KamokuInputSelectTableAdapter.ClearBeforeFill = true;
            // 
            // UcKamokuInput2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcTextBoxID);
            this.Controls.Add(this.gcTxtName);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcKamokuInput2";
            this.Size = new System.Drawing.Size(367, 25);
            this.Resize += new System.EventHandler(this.UcKamoku_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of ValueChanged; the arguments carry ItemID and HojyoFlg.
        /// </summary>
        public delegate void SelectedIdEventHandler(object sender, WELSAVO.KouekiZaimu6.Event.SelectedKamokuIdEventArgs e);
    }
}
