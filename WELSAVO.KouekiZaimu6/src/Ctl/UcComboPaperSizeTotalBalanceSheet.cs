/*
 * Offers four paper layouts with IDs 1 to 4, bound when the control is laid out in a container.
 * InitLayout, outside design mode, calls InitializeControl, which passes the fixed list to fill.
 * fill is public, so callers may later swap in other ID/label pairs, and each call discards what
 * was bound before.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboPaperSizeTotalBalanceSheet : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboPaperSizeTotalBalanceSheet()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Skipped in the designer, where the box stays empty.
            if (!Configuration.IsDesignMode)
            {
                // Runs on every InitLayout call, so items supplied earlier through fill are reset
                // to these four.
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
                new KeyValuePair<int, string>(2,"A4横"),
                new KeyValuePair<int, string>(3,"A4(両面用)"),
                new KeyValuePair<int, string>(4, "A4縦(装飾無し)")
            };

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
        /// Builds a new ID/Name table from the pairs in their given order and rebinds it. An empty
        /// list yields no items, duplicate keys yield separate rows, and a null list throws in the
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
            // Binding after the member names are set makes SelectedValue the int from the ID
            // column.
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
