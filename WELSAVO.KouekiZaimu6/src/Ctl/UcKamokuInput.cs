/*
 * A WinForms user control that pairs a multi-column GcComboBox of account codes with a label
 * showing the chosen account's name. Eight DsKamoku datasets feed it: SegType picks which A and B
 * dataset back the two BindingSources, ABKaikei picks which of those two feeds the combo, and
 * SegID and KamokuType build a row filter on the active source. EndInit rebuilds the combo's
 * columns at run time, and every property and handler that reads SubItems[1], [2] or [3] relies on
 * that four-column layout. Picking an item or leaving the combo raises SelectedItemChange with an
 * ItemChangeEventArg, and leaving also resolves typed code text to a list item.
 */
#region cs

using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 総勘定科目または資金収支科目を入力するコンポーネント
    /// </summary>
    public class UcKamokuInput : UserControl, ISupportInitialize
    {

        /// <summary>
        /// 入力および表示を行う科目区分
        /// </summary>
        private Common.ABKaikeiType _ABKaikei;
        /// <summary>
        /// これから使用しようとする区分種類
        /// </summary>
        private Common.SegType _SegType;
        /// <summary>
        /// 区分ID
        /// </summary>
        private int _SegID;
        /// <summary>
        /// 科目の資負正収支によるフィルタリングに使用する列挙型の変数
        /// </summary>
        private Common.KamokuType[] _KamokuType;
        /// <summary>
        /// Backing flag for UseTreeView. InitializeControl reads it again after EndInit to decide
        /// whether the double-click popup handler stays attached.
        /// </summary>
        private bool _UseTreeView;

        /// <summary>
        /// 科目が選択された場合に発生するイベントを表します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void SelectedItemChangeEventHandler(object sender, ItemChangeEventArg e);
        
       
        /// <summary>
        /// 科目が選択された際に発生するイベント
        /// </summary>
        [Category("WELSAVO")]
        public event SelectedItemChangeEventHandler SelectedItemChange;
        /// <summary>
        /// 入力および表示を行う科目区分を取得・設定します。
        /// </summary>
        /// <value>会計区分が代入できます<see cref="ABKaikei"/></value>
        /// <returns>会計区分が返ります</returns>
        [Description("総勘定科目、資金収支科目いずれの種類の科目を設定するかを取得・設定します。")]
        [Category("WELSAVO")]
        public Common.ABKaikeiType ABKaikei
        {
            // The private getter exists so the control's own methods can read the value. Callers
            // outside can only set it.
            private get { return _ABKaikei; }
            set 
            { 
                // Setting this rebinds the combo to the A or B BindingSource at once. The filter
                // is not rebuilt here. FilterChange writes only to whichever source is active when
                // it runs, so set ABKaikei before SegID or KamokuType.
                _ABKaikei = value;
                KaikeiTypeChange();
            }
        }
        /// <summary>
        /// 区分種類を取得・設定します。
        /// </summary>
        /// <value>区分種類が代入できます<see cref="SegType"/></value>
        /// <returns>区分種類が返ります</returns>
        [Description("区分種類を取得・設定します。")]
        [Category("WELSAVO")]
        public Common.SegType SegType
        {
            private get { return _SegType; }
            set 
            { 
                // Storing the field first matters because SegTypeChange reads SegType to choose
                // which dataset builds each view.
                _SegType = value;
                SegTypeChange();
            }
        }
        /// <summary>
        /// 区分IDを取得・設定します。
        /// </summary>
        /// <value>区分IDが代入できます</value>
        /// <returns>区分IDが返ります</returns>
        [Description("区分IDを取得・設定します。")]
        [Category("WELSAVO")]
        public int SegID
        {
            private get { return _SegID; } 
            set 
            { 
                // Each change rebuilds the whole filter string from SegID and the current
                // KamokuType array.
                _SegID = value;
                FilterChange();
            }
        }
        /// <summary>
        /// フィルタリングする科目の資負正収支を取得・設定します。
        /// </summary>
        /// <value>科目種類が代入できます<see cref="KamokuType"/></value>
        /// <returns>科目種類が返ります</returns>
        [Description("フィルタリングする科目の資負正収支を取得・設定します。")]
        [Category("WELSAVO")]
        public Common.KamokuType[] KamokuType 
        { 
            private get { return _KamokuType; } 
            set 
            { 
                // Assigning null or an empty array drops the account-type condition, leaving only
                // the SegID condition.
                _KamokuType = value; 
                FilterChange(); 
            } 
        }
        /// <summary>
        /// 科目入力IDを取得します。
        /// </summary>
        /// <returns>科目入力IDが返ります</returns>
        [Description("科目入力IDを取得します。")]
        [Category("WELSAVO")]
        public int SelectedOuterID 
        { 
            get 
            {
                // Returns 0 when nothing is selected. Otherwise the selected item's text, which is
                // its code, is converted to an int.
                if (gcComboBoxKamoku.SelectedIndex == -1)
                { return 0; }
                return Convert.ToInt32(gcComboBoxKamoku.SelectedItem.Text);
            } 
        }
        /// <summary>
        /// 科目内部IDを取得します。
        /// </summary>
        /// <returns>科目内部IDが返ります</returns>
        [Description("科目内部IDを取得します。")]
        [Category("WELSAVO")]
        public string SelectedInnerID
        {
            get
            {
                 if (gcComboBoxKamoku.SelectedIndex == -1)
                { return null; }
                // SelectedValue comes from column index 2 (科目ID), because FillKamokuCombo sets
                // ValueSubItemIndex to 2.
                return gcComboBoxKamoku.SelectedValue.ToString();
            }
            set 
            {
                // While the change handler is attached, assigning a value can raise
                // SelectedValueChanged and so SelectedItemChange.
                gcComboBoxKamoku.SelectedValue = value;
            }
        }
        /// <summary>
        /// 科目名称を取得します。
        /// </summary>
        /// <returns>科目名称が返ります</returns>
        [Description("科目名称を取得します。")]
        [Category("WELSAVO")]
        public string SelectedName
        {
            get
            {
                if (gcComboBoxKamoku.SelectedIndex == -1)
                { return null; }
                // SubItems[1] is the 科目表示用 column added second by CreateKamokuCombo.
                return gcComboBoxKamoku.SelectedItem.SubItems[1].Value.ToString();
            }
        }
        /// <summary>
        /// 補助FLGを取得します。
        /// </summary>
        /// <returns>補助FLGが返ります</returns>
        [Description("補助FLGを取得します。")]
        [Category("WELSAVO")]
        public bool HojyoFlg
        {
            get
            {
                if (gcComboBoxKamoku.SelectedIndex == -1)
                { return false; }
                // SubItems[3] is the hidden 補助FLG column. It yields false when nothing is
                // selected.
                return Convert.ToBoolean(gcComboBoxKamoku.SelectedItem.SubItems[3].Value);
            }
        }
        /// <summary>
        /// 入力されている科目のインデックスを取得します。
        /// </summary>
        /// <returns>インデックス番号が返ります</returns>
        [Category("WELSAVO")]
        public int SelectedItemIndex
        {
            get
            {
                // Returns -1 when nothing is selected. Otherwise it is a position in the current,
                // filtered item list, the same numbering that GetFromTo takes.
                return gcComboBoxKamoku.SelectedIndex;
            }
        }
        /// <summary>
        /// ダブルクリックによる科目ポップアップを使用するか？
        /// </summary>
        /// <value>ダブルクリックによる科目ポップアップを使用するか？</value>
        /// <returns>ダブルクリックによる科目ポップアップを使用するか？</returns>
        [Description("ダブルクリックによる科目ポップアップを使用するか？")]
        [Category("WELSAVO")]
        public bool UseTreeView
        {
            get { return _UseTreeView; }
            set
            {
                _UseTreeView = value;
                // Removing before adding keeps the handler attached at most once. This includes
                // the subscription made in InitializeComponent, so repeated sets never stack it.
                gcComboBoxKamoku.DoubleClick -= new EventHandler(gcComboBoxKamoku_DoubleClick);
                if (value)
                {
                    gcComboBoxKamoku.DoubleClick += new EventHandler(gcComboBoxKamoku_DoubleClick);
                }
            }
        }

        /// <summary>
        /// Uses the same test as KaikeiTypeChange, so it returns the source the combo is bound to
        /// at that moment.
        /// </summary>
        private BindingSource _ActiveBindingSource
        {
            get
            {
                if (ABKaikei == Common.ABKaikeiType.AKaikei)
                   { return this.kamokuInputSelectABindingSource; }
                else
                   { return this.kamokuInputSelectBBindingSource; }
            }
        }
        /// <summary>
        /// UCKamokuInputを新しく初期化します。
        /// </summary>
        public UcKamokuInput()
        {
            // SegType is set before ABKaikei. While the SegType views are built,
            // _ActiveBindingSource still reads the field's default ABKaikei value. The combo's
            // DataSource is bound only by the ABKaikei set that follows.
            InitializeComponent();
            SegType = Common.SegType.JigyoKbn;
            ABKaikei = Common.ABKaikeiType.AKaikei;
        }
    

        /// <summary>
        /// The selection handler is detached while the columns are rebuilt. Without this it could
        /// fire and read SubItems[1] and [3] before the four-column layout exists.
        /// </summary>
        private void InitializeControl()
        {
            gcComboBoxKamoku.SelectedValueChanged -= new EventHandler(gcComboBoxKamoku_SelectedValueChanged);
            FillKamokuCombo();
            gcComboBoxKamoku.SelectedValueChanged += new EventHandler(gcComboBoxKamoku_SelectedValueChanged);
            // This runs after the handler is reattached, so if the selection changes, the handler
            // clears the label and reports an empty ID.
            this.gcComboBoxKamoku.SelectedIndex = -1;
            
            // This repeats the UseTreeView setter's logic. A value set before EndInit therefore
            // decides whether the designer's double-click subscription survives.
            gcComboBoxKamoku.DoubleClick -= new EventHandler(gcComboBoxKamoku_DoubleClick);
            if (UseTreeView)
            {
                gcComboBoxKamoku.DoubleClick += new EventHandler(gcComboBoxKamoku_DoubleClick);
            }
        }

        /// <summary>
        /// 会計区分の変更処理
        /// </summary>
        private void KaikeiTypeChange()
        {
            // Only the combo's DataSource changes here. Both BindingSources keep their own views
            // and filters.
            if (ABKaikei == Common.ABKaikeiType.AKaikei)
            { this.gcComboBoxKamoku.DataSource = this.kamokuInputSelectABindingSource; }
            else
            { this.gcComboBoxKamoku.DataSource = this.kamokuInputSelectBBindingSource; }
        }

        /// <summary>
        /// 区分種類の変更について
        /// </summary>
        private void SegTypeChange()
        {
            // Both sources are rebuilt whichever ABKaikei is active. Each new view is created with
            // the active source's filter string and sorted by 科目ID.
            this.kamokuInputSelectABindingSource.DataSource = GetActiveDataSouceA();
            this.kamokuInputSelectBBindingSource.DataSource = GetActiveDataSouceB();
            
            // Clears the selection so an account from the previous dataset does not stay selected.
            gcComboBoxKamoku.SelectedValue = null;
        }

        /// <summary>
        /// 科目Aについてのデータを取得
        /// </summary>
        /// <returns>科目Aについてのデータが返ります</returns>
        private DataView GetActiveDataSouceA()
        {
            // JigyoKbn maps to dsKamokuA, KaikeiKbn to dsKamokuA_Seg, JigyoGroup to
            // dsKamokuA_Group, and any other value to dsKamokuA_Seg16Year. CurrentRows leaves out
            // deleted rows, and every call returns a new DataView.
            if (this.SegType == Common.SegType.JigyoKbn)
            { return new DataView(this.dsKamokuA.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
            else if (this.SegType == Common.SegType.KaikeiKbn)
            { return new DataView(this.dsKamokuA_Seg.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
            else if (this.SegType == Common.SegType.JigyoGroup)
            { return new DataView(this.dsKamokuA_Group.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
            else
            { return new DataView(this.dsKamokuA_Seg16Year.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
        }

        /// <summary>
        /// 科目Bについてのデータを取得します
        /// </summary>
        /// <returns>科目Bについてのデータが返ります</returns>
        private DataView GetActiveDataSouceB()
        {
            // Uses the same mapping as the A side, but over the four B datasets.
            if (this.SegType == Common.SegType.JigyoKbn)
            { return new DataView(this.dsKamokuB.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
            else if (this.SegType == Common.SegType.KaikeiKbn)
            { return new DataView(this.dsKamokuB_Seg.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
            else if (this.SegType == Common.SegType.JigyoGroup)
            { return new DataView(this.dsKamokuB_Group.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
            else
            { return new DataView(this.dsKamokuB_Seg16Year.usp_KamokuInputSelect, _ActiveBindingSource.Filter, "科目ID", DataViewRowState.CurrentRows); }
        }

        /// <summary>
        /// 科目フィルター変更により科目の再描画
        /// </summary>
        private void FilterChange()
        {
            // Example: if KamokuType casts to 1 and 3 and SegID is 5, the filter becomes "(資負正収支 =
            // 1 OR 資負正収支 = 3) AND SegID = 5". With null or an empty array it is "SegID = 5". The
            // SegID condition is always present, even when SegID is 0.
            string buff = "";
            //科目フィルター作成
            if (this.KamokuType != null && this.KamokuType.Any())
            {
                buff = "(";
                for (int i = this.KamokuType.GetLowerBound(0); i <= this.KamokuType.GetUpperBound(0); i++)
                {
                    buff += "資負正収支 = " + (int)this.KamokuType[i] + " OR ";
                }
                // Cuts the trailing " OR " (four characters) left by the loop, then closes the
                // bracket.
                buff = buff.Substring(0, buff.Length - 4) + ")";
            }
            if (buff != "")
                buff += " AND ";
            
            buff += "SegID = " + this.SegID;
            // Applies to the active source only. The other source keeps whatever filter it had.
            _ActiveBindingSource.Filter = buff;
            // Called after filtering because the number of visible items may have changed.
            Common.gcComboBoxMethod.ResizeCombo(gcComboBoxKamoku);
        }

        /// <summary>
        /// 科目コンボボックスの設定を行います
        /// </summary>
        private void FillKamokuCombo()
        {
            // The designer's two placeholder columns are replaced by the four from
            // CreateKamokuCombo. AutoGenerateColumns is false so that no other dataset columns
            // appear in the list.
            gcComboBoxKamoku.DropDownStyle = ComboBoxStyle.DropDown;
            gcComboBoxKamoku.AutoGenerateColumns = false;
            gcComboBoxKamoku.ListColumns.Clear();
            gcComboBoxKamoku.ListColumns.AddRange(CreateKamokuCombo());
            gcComboBoxKamoku.ValueSubItemIndex = 2;

            // The 科目ID and 補助FLG columns stay bound so they can be read, but they are hidden from
            // the drop-down.
            gcComboBoxKamoku.ListColumns[2].Visible = false;
            gcComboBoxKamoku.ListColumns[3].Visible = false;
            gcComboBoxKamoku.ListColumns[0].AutoWidth = false;
            gcComboBoxKamoku.ListColumns[1].AutoWidth = false;

            gcComboBoxKamoku.DropDown.AllowResize = false;
            gcComboBoxKamoku.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            gcComboBoxKamoku.AutoSelect = true;
            gcComboBoxKamoku.HighlightText = true;
            gcComboBoxKamoku.ImeMode = ImeMode.Disable;
            // Typed input is limited to four characters, the width of a code that the Leave
            // handler matches against.
            gcComboBoxKamoku.MaxLength = 4;
            gcComboBoxKamoku.Format = "9";
            
            gcComboBoxKamoku.ListColumns[0].Width = 50;
            gcComboBoxKamoku.ListColumns[1].Width = 210;
            Common.gcComboBoxMethod.ResizeCombo(gcComboBoxKamoku);
        }

        /// <summary>
        /// ドロップダウンリストのデザインを指定する
        /// </summary>
        /// <returns>ドロップダウンリストの列が返ります</returns>
        private GrapeCity.Win.Editors.ListColumn[] CreateKamokuCombo()
        {
            // The array order fixes the indexes used throughout: 0 is the code, 1 the display
            // name, 2 the inner ID (the value) and 3 the subsidiary flag.
            GrapeCity.Win.Editors.ListColumn outerID = new GrapeCity.Win.Editors.ListColumn("入力ID");
            outerID.DataPropertyName = "入力ID";
            outerID.Header.Text = "コード";
            GrapeCity.Win.Editors.ListColumn shortName = new GrapeCity.Win.Editors.ListColumn("略称");
            shortName.DataPropertyName = "科目表示用";
            shortName.Header.Text = "名称";
            GrapeCity.Win.Editors.ListColumn innerID = new GrapeCity.Win.Editors.ListColumn("科目ID");
            innerID.DataPropertyName = "科目ID";
            innerID.Header.Text = "科目ID";
            GrapeCity.Win.Editors.ListColumn hojyoFlg = new GrapeCity.Win.Editors.ListColumn("補助FLG");
            hojyoFlg.DataPropertyName = "補助FLG";
            hojyoFlg.Header.Text = "補助FLG";

            return new GrapeCity.Win.Editors.ListColumn[] { outerID, shortName, innerID, hojyoFlg };
        }

        /// <summary>
        /// Fromの科目からToの科目を取得します
        /// </summary>
        /// <param name="inFromIndex">開始科目のインデックス</param>
        /// <param name="inToIndex">終了科目のインデックス</param>
        /// <returns>科目FromからToが返ります</returns>
        public List<string[]> GetFromTo(int inFromIndex ,int inToIndex)
        {
            // Walks the inclusive range of list positions and collects a {科目ID, display name} pair
            // for each one. If inFromIndex is greater than inToIndex, an empty list is returned.
            var kamoku = new List<string[]>();
            for (var i = inFromIndex; i <= inToIndex; i++)
            {
                 kamoku.Add(new string[] { this.gcComboBoxKamoku.Items[i].SubItems[2].Value.ToString(), this.gcComboBoxKamoku.Items[i].SubItems[1].Value.ToString() });
            }
            return kamoku;
        }

        /// <summary>
        /// 科目コンボボックスの科目変更時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcComboBoxKamoku_SelectedValueChanged(object sender, EventArgs e)
        {
            //科目欄に科目名を表示
            if (gcComboBoxKamoku.SelectedIndex == -1)
            { labelName.Text = ""; }
            else
            { labelName.Text = gcComboBoxKamoku.SelectedItem.SubItems[1].Value.ToString(); }

            // 科目をコールバック
            if (SelectedItemChange != null)
            {
                // GotoNextControl is false on this path. Only the Leave handler sets it true, and
                // only after a typed code matches.
                var arg = new ItemChangeEventArg();
                if (gcComboBoxKamoku.SelectedIndex == -1)
                {
                    arg.KamokuID = "";
                    arg.HojyoFlg = false;
                }
                else
                {
                    // SelectedValue is the 科目ID column, the same value the Leave handler reads
                    // from SubItems[2].
                    arg.KamokuID = gcComboBoxKamoku.SelectedValue.ToString();
                    arg.HojyoFlg = Convert.ToBoolean(gcComboBoxKamoku.SelectedItem.SubItems[3].Value);
                }
                arg.GotoNextControl = false;
                SelectedItemChange(sender, arg);
            }
        }

        /// <summary>
        /// The combo keeps its width and matches the control's height. The label fills the rest of
        /// the width from its X position. For example, a 349-pixel control with the label at X 137
        /// gives the label a width of 212.
        /// </summary>
        private void UcKamokuInput_Resize(object sender, EventArgs e)
        {
            gcComboBoxKamoku.Size = new Size(gcComboBoxKamoku.Size.Width, this.Size.Height);
            labelName.Size = new Size(this.Size.Width - this.labelName.Location.X, this.Size.Height);
        }

        /// <summary>
        /// 科目コンボボックスのLeaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcComboBoxKamoku_Leave(object sender, EventArgs e)
        {
            // Stays -1 unless the typed text matches an item. That value later decides the event
            // payload.
            int index = -1;
            //入力科目変更
            if (0 < gcComboBoxKamoku.Text.Length)
            {
                // Looks for an item whose text exactly equals the typed code in the current
                // filtered list.
                index = gcComboBoxKamoku.Items.FindStringExact(gcComboBoxKamoku.Text + "", -1, 0);
                if (index == -1)
                { 
                    // A code with no match is wiped from both the combo and the label, so an
                    // unknown code is never left in place.
                    this.gcComboBoxKamoku.Text = null; 
                    this.labelName.Text = null; 
                }
                else
                {
                    // The handler is detached so that selecting the match does not raise a second
                    // SelectedItemChange with GotoNextControl false. For the same reason the label
                    // is set by hand here.
                    gcComboBoxKamoku.SelectedValueChanged -= new EventHandler(gcComboBoxKamoku_SelectedValueChanged);
                    gcComboBoxKamoku.SelectedIndex = index;
                    this.labelName.Text = gcComboBoxKamoku.Items[index].SubItems[1].Value.ToString();
                    gcComboBoxKamoku.SelectedValueChanged += new EventHandler(gcComboBoxKamoku_SelectedValueChanged);
                }
            }
            else
            {
                this.gcComboBoxKamoku.Text = null;
                this.labelName.Text = null;
            }
                       
            //科目をコールバック
            if (SelectedItemChange != null)
            {
                var arg = new ItemChangeEventArg();
                // Empty text and unmatched text both report an empty ID with GotoNextControl
                // false.
                if (index == -1)
                {
                    arg.KamokuID = "";
                    arg.HojyoFlg = false;
                    arg.GotoNextControl = false;
                }
                else
                {
                    arg.KamokuID = gcComboBoxKamoku.Items[index].SubItems[2].Value.ToString();
                    arg.HojyoFlg = Convert.ToBoolean(gcComboBoxKamoku.Items[index].SubItems[3].Value);
                    // Only a resolved code sets GotoNextControl true.
                    arg.GotoNextControl = true;
                }
                SelectedItemChange(sender, arg);
            }
        }

        /// <summary>
        /// ダブルクリックによるツリーポップアップ表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcComboBoxKamoku_DoubleClick(object sender, EventArgs e)
        {
            // Passes a table copy of the filtered view for the current A or B side. The popup
            // therefore works on a snapshot, not the live view.
            if (this.ABKaikei == Common.ABKaikeiType.AKaikei)
            {
                Common.gcComboBoxMethod.ShowKamokuView(this.gcComboBoxKamoku, this.GetActiveDataSouceA().ToTable());
            }
            else
            {
                Common.gcComboBoxMethod.ShowKamokuView(this.gcComboBoxKamoku, this.GetActiveDataSouceB().ToTable());
            }
        }

        #region ISupportInitialize 実装
        /// <summary>
        /// Nothing needs to happen before initialization. All the work is in EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // At design time the column rebuild and handler rewiring are skipped, so the designer
            // keeps its placeholder columns.
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
        }
        #endregion

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container holding the combo, shortcut and binding components before the
            // base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelName = new System.Windows.Forms.Label();
            this.gcComboBoxKamoku = new GrapeCity.Win.Editors.GcComboBox(this.components);
            this.listColumn13 = new GrapeCity.Win.Editors.ListColumn();
            this.listColumn14 = new GrapeCity.Win.Editors.ListColumn();
            this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
            this.kamokuInputSelectABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamokuA = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.usp_KamokuInputSelectTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter();
            this.kamokuInputSelectBBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamokuB = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.dsKamokuA_Seg = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.dsKamokuA_Group = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.dsKamokuA_Seg16Year = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.dsKamokuB_Group = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.dsKamokuB_Seg = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.dsKamokuB_Seg16Year = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuInputSelectABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuInputSelectBBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA_Seg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA_Seg16Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB_Seg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB_Seg16Year)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelName.Location = new System.Drawing.Point(137, 0);
            this.labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(209, 31);
            this.labelName.TabIndex = 16;
            this.labelName.Text = "あいうえおかきくけこさしすせそ";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gcComboBoxKamoku
            // 
            this.gcComboBoxKamoku.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcComboBoxKamoku.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcComboBoxKamoku.ListColumns.AddRange(new GrapeCity.Win.Editors.ListColumn[] {
            this.listColumn13,
            this.listColumn14});
            this.gcComboBoxKamoku.ListHeaderPane.Height = 27;
            this.gcComboBoxKamoku.Location = new System.Drawing.Point(0, 0);
            this.gcComboBoxKamoku.Margin = new System.Windows.Forms.Padding(5);
            this.gcComboBoxKamoku.Name = "gcComboBoxKamoku";
            this.gcComboBoxKamoku.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gcComboBoxKamoku.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
            this.gcComboBoxKamoku.Size = new System.Drawing.Size(134, 31);
            this.gcComboBoxKamoku.TabIndex = 15;
            this.gcComboBoxKamoku.Text = "A123456789012";
            this.gcComboBoxKamoku.SelectedValueChanged += new System.EventHandler(this.gcComboBoxKamoku_SelectedValueChanged);
            this.gcComboBoxKamoku.DoubleClick += new System.EventHandler(this.gcComboBoxKamoku_DoubleClick);
            this.gcComboBoxKamoku.Leave += new System.EventHandler(this.gcComboBoxKamoku_Leave);
            // 
            // listColumn13
            // 
            this.listColumn13.Header.Text = "Column1";
            this.listColumn13.SortOrder = System.Windows.Forms.SortOrder.None;
            // 
            // listColumn14
            // 
            this.listColumn14.Header.Text = "Column2";
            this.listColumn14.SortOrder = System.Windows.Forms.SortOrder.None;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // kamokuInputSelectABindingSource
            // 
            this.kamokuInputSelectABindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuInputSelectABindingSource.DataSource = this.dsKamokuA;
            // 
            // dsKamokuA
            // 
            this.dsKamokuA.DataSetName = "DsKamoku";
            this.dsKamokuA.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // usp_KamokuInputSelectTableAdapter
            // 
            this.usp_KamokuInputSelectTableAdapter.ClearBeforeFill = true;
            // 
            // kamokuInputSelectBBindingSource
            // 
            this.kamokuInputSelectBBindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuInputSelectBBindingSource.DataSource = this.dsKamokuB;
            // 
            // dsKamokuB
            // 
            this.dsKamokuB.DataSetName = "DsKamoku";
            this.dsKamokuB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamokuA_Seg
            // 
            this.dsKamokuA_Seg.DataSetName = "DsKamoku";
            this.dsKamokuA_Seg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamokuA_Group
            // 
            this.dsKamokuA_Group.DataSetName = "DsKamoku";
            this.dsKamokuA_Group.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamokuA_Seg16Year
            // 
            this.dsKamokuA_Seg16Year.DataSetName = "DsKamoku";
            this.dsKamokuA_Seg16Year.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamokuB_Group
            // 
            this.dsKamokuB_Group.DataSetName = "DsKamoku";
            this.dsKamokuB_Group.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamokuB_Seg
            // 
            this.dsKamokuB_Seg.DataSetName = "DsKamoku";
            this.dsKamokuB_Seg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamokuB_Seg16Year
            // 
            this.dsKamokuB_Seg16Year.DataSetName = "DsKamoku";
            this.dsKamokuB_Seg16Year.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UcKamokuInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.gcComboBoxKamoku);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UcKamokuInput";
            this.Size = new System.Drawing.Size(349, 33);
            this.Resize += new System.EventHandler(this.UcKamokuInput_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuInputSelectABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuInputSelectBBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA_Seg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuA_Seg16Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB_Seg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuB_Seg16Year)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Shows the display name of the selected or matched account. The selection and Leave
        /// handlers keep it in step with the combo.
        /// </summary>
        private System.Windows.Forms.Label labelName;
        private GrapeCity.Win.Editors.GcComboBox gcComboBoxKamoku;
        /// <summary>
        /// Designer placeholder columns. They are discarded by ListColumns.Clear in
        /// FillKamokuCombo.
        /// </summary>
        private GrapeCity.Win.Editors.ListColumn listColumn13;
        private GrapeCity.Win.Editors.ListColumn listColumn14;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The A-side source. Its DataSource is replaced by a DataView whenever SegType is set.
        /// </summary>
        private BindingSource kamokuInputSelectABindingSource;
        /// <summary>
        /// The A-side datasets, one for each SegType branch in GetActiveDataSouceA. The B-side
        /// datasets mirror them for GetActiveDataSouceB.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuA;
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter usp_KamokuInputSelectTableAdapter;
        private BindingSource kamokuInputSelectBBindingSource;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Data.DsKamoku dsKamokuB;
        private Data.DsKamoku dsKamokuA_Seg;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuA_Group;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuA_Seg16Year;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuB_Group;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuB_Seg;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamokuB_Seg16Year;
    }

    /// <summary>
    /// 科目項目が変更される際に使われるイベント引数
    /// </summary>
    public class ItemChangeEventArg : EventArgs
    {
        /// <summary>
        /// 科目内部ID
        /// </summary>
        public string KamokuID;
        /// <summary>
        /// 科目補助FLG
        /// </summary>
        public bool HojyoFlg;
        
        /// <summary>
        /// 次の項目への移動を許可するか？
        /// </summary>
        public bool GotoNextControl;
    }
}

#endregion
