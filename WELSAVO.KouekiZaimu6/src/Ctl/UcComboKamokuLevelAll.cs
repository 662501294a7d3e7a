/*
 * Lets the user pick a depth with IDs 1 to 4, bound when the control is laid out in a container.
 * InitLayout, outside design mode, calls InitializeControl, which copies the fixed four-entry list
 * into an ID/Name DataTable in ascending ID order and binds it. Because the IDs run 1 to 4 in row
 * order, SelectedIndex is always ID minus one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboKamokuLevelAll : UcMyComboBoxBase , ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboKamokuLevelAll()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Skipped in the designer, so no rows appear on the design surface.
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
            dt.Columns.Add("ID", typeof (int));
            dt.Columns.Add("Name", typeof (string));

            // Row order follows this list. Inserting an entry in the middle breaks the
            // ID-minus-one relation between SelectedValue and SelectedIndex.
            var list = new List<KeyValuePair<int, string>>
            {
                //1=大科目まで
                new KeyValuePair<int, string>(1, "大科目まで"),
             
                //2=中科目まで
                new KeyValuePair<int, string>(2, "中科目まで"),
                
                //3=小科目まで
                new KeyValuePair<int, string>(3, "小科目まで"),
                
                //4=細科目まで
                new KeyValuePair<int, string>(4, "細科目まで"),
            };

            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }
            DisplayMember = "Name";
            ValueMember = "ID";
            // For example, choosing the second row gives SelectedValue 2 and SelectedIndex 1.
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
