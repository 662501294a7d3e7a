/*
 * Supplies a fixed drop-down of five office kinds that cannot be typed into, with SelectedValue an
 * integer code from 1 to 5. When the control is placed in a container, InitLayout runs and,
 * outside the designer, calls InitializeControl, which builds an ID/Name DataTable and binds it.
 */
namespace WELSAVO.KouekiZaimu6.Ctl
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// 金庫種別
    /// </summary>
    public partial class UcComboStoreKind : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public UcComboStoreKind()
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

            // The control's own DesignMode is true only under a designer, so the data is bound
            // only at run time.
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

            // The digit prefix of each label matches its key, so "5:出張所" is stored as 5.
            data.Add(new KeyValuePair<int, string>(1, "1:本店"));
            data.Add(new KeyValuePair<int, string>(2, "2:支店"));
            data.Add(new KeyValuePair<int, string>(3, "3:本所"));
            data.Add(new KeyValuePair<int, string>(4, "4:支所"));
            data.Add(new KeyValuePair<int, string>(5, "5:出張所"));

            // NewRow gives each row the table's ID and Name columns, and each pair becomes one row
            // in list order.
            foreach(var kvp in data)
            {
                var row = table.NewRow();
                row["ID"] = kvp.Key;
                row["Name"] = kvp.Value;
                table.Rows.Add(row);
            }

            // DisplayMember and ValueMember are set before DataSource, so the list binds once with
            // the right columns; if either names a missing column, the ComboBox throws when
            // DataSource is assigned.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = table;
        }

        #endregion

        #region ISupportInitialize メンバー

        /// <summary>
        /// BeginInit and EndInit are empty, so a host's initialization calls change nothing.
        /// </summary>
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
