/*
 * Offers three paper sizes with fixed IDs 1, 2 and 3, bound when the control is laid out in a
 * container. InitLayout, outside design mode, calls InitializeControl, which copies the fixed list
 * into an ID/Name DataTable and binds it. The IDs are literals in list order, not values of an
 * enum.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboPaperSizeA4A3B4 : UcMyComboBoxBase, ISupportInitialize
    {
        private IContainer components;

        public UcComboPaperSizeA4A3B4()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Skipped in the designer, where the box stays empty.
            if (!Configuration.IsDesignMode)
            {
                // Runs on every InitLayout call, rebuilding the table and rebinding DataSource.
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
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            // With IDs 1 to 3 in row order, SelectedValue is SelectedIndex plus one. For example,
            // the third row gives 3.
            var list = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, "A4"),
                new KeyValuePair<int, string>(2, "A3"),
                new KeyValuePair<int, string>(3, "B4"),
            };

            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key; ;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }
            DisplayMember = "Name";
            ValueMember = "ID";
            // Binding after the member names are set makes SelectedValue the int from the ID
            // column.
            DataSource = dt;
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Empty: items come from InitLayout, not from the designer's EndInit.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
        }

        #endregion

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
