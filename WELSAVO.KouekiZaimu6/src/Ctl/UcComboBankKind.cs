/*
 * Supplies a fixed, non-editable drop-down of six institution kinds whose selected value is an
 * integer code from 1 to 6. Loading waits until the control is placed in a container: InitLayout
 * calls InitializeControl only outside the designer, and that method builds a two-column ID/Name
 * DataTable and binds it, showing Name and returning ID.
 */
namespace WELSAVO.KouekiZaimu6.Ctl
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// 取扱機関種別
    /// </summary>
    public partial class UcComboBankKind : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public UcComboBankKind()
        {
            this.InitializeComponent();
        }

        #region コントロールの初期化

        /// <summary>
        /// 初期化(オーバーライド)
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            // DesignMode is true only while a designer hosts the control, so the form editor shows
            // an unbound box.
            if(this.DesignMode == false)
            {
                this.InitializeControl();
            }
        }

        /// <summary>
        /// データを読み込む
        /// </summary>
        protected override void InitializeControl()
        {
            // ドロップダウンリストを編集不可に変更 (ドロップダウン)
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));

            var data = new List<KeyValuePair<int, string>>();

            // Each label's digit prefix equals its key, so "3:組合" is stored as 3 and the code the
            // user sees matches SelectedValue.
            data.Add(new KeyValuePair<int, string>(1, "1:銀行"));
            data.Add(new KeyValuePair<int, string>(2, "2:金庫"));
            data.Add(new KeyValuePair<int, string>(3, "3:組合"));
            data.Add(new KeyValuePair<int, string>(4, "4:農協"));
            data.Add(new KeyValuePair<int, string>(5, "5:漁協"));
            data.Add(new KeyValuePair<int, string>(6, "6:その他"));
            foreach(var kvp in data)
            {
                var row = table.NewRow();
                row["ID"] = kvp.Key;
                row["Name"] = kvp.Value;
                table.Rows.Add(row);
            }

            // Both members are named before DataSource is assigned, so the list binds once with
            // the right columns; SelectedValue then yields the int ID, for example 4 for "4:農協".
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = table;
        }

        #endregion

        #region ISupportInitialize メンバー

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        #region コントロール
        #endregion
    }
}
