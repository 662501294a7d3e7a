/*
 * Offers three paper layouts with IDs 1 to 3, bound when the control is laid out. InitLayout,
 * outside design mode, calls InitializeControl, which passes the fixed list to fill. Because fill
 * is public, other code can later replace the whole item set with its own ID/label pairs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboPaperSizeMotoCho : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private IContainer components;

        public UcComboPaperSizeMotoCho()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Skipped in the designer, so no rows appear there.
            if (!Configuration.IsDesignMode)
            {
                // Runs on every InitLayout call, so any list set earlier through fill is replaced
                // by these defaults again.
                InitializeControl();
            }
        }

        /// <summary>
        /// Controlを初期化する処理を実装します
        /// </summary>
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;

            //Item
            var list = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1,"A4縦"),
                new KeyValuePair<int, string>(2, "A4縦(両面用)"),
                new KeyValuePair<int, string>(3, "A4横"),
            };

            // fill builds a fresh table, so this replaces any items bound before.
            this.fill(list);
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        /// <summary>
        /// Copies each pair into a new ID/Name DataTable in list order and rebinds, dropping the
        /// previous rows. An empty list leaves the box with no items. Duplicate keys become
        /// separate rows, because the table has no key constraint. A null list throws in the
        /// foreach.
        /// </summary>
        public void fill(List<KeyValuePair<int, string>> items)
        {
            var dt = new System.Data.DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            foreach (var item in items)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }
            DisplayMember = "Name";
            ValueMember = "ID";
            // Set last so SelectedValue returns the int ID. For example, with the default list,
            // choosing "A4横" gives 3.
            DataSource = dt;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base cleanup runs either
            // way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
