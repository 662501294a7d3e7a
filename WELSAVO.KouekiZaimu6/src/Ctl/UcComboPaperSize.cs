/*
 * Presents two paper sizes in a drop-down that cannot be typed into, with SelectedValue 1 for A4
 * and 2 for A3. Binding is deferred to InitLayout, which runs when the control is added to a
 * container and calls InitializeControl unless Configuration.IsDesignMode is true.
 */
namespace WELSAVO.KouekiZaimu6.Ctl
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// 用紙サイズ
    /// </summary>
    public partial class UcComboPaperSize : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public UcComboPaperSize()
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

            // This check reads Configuration.IsDesignMode rather than the control's own DesignMode
            // property.
            if(!Configuration.IsDesignMode)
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

            // The ID column is typed int, so SelectedValue comes back as an int and not as a
            // string.
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));

            var data = new List<KeyValuePair<int, string>>();

            data.Add(new KeyValuePair<int, string>(1, "A4"));
            data.Add(new KeyValuePair<int, string>(2, "A3"));

            foreach(var kvp in data)
            {
                var row = table.NewRow();
                row["ID"] = kvp.Key;
                row["Name"] = kvp.Value;
                table.Rows.Add(row);
            }

            // Callers read SelectedValue as the ID; the Name text is only what the list shows.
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
