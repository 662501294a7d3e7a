/*
 * Presents a single fixed entry with ID 33, bound after designer initialization ends. EndInit,
 * when Configuration.IsDesignMode is false, calls InitializeControl, which copies the entry into a
 * DataTable and binds it. Name is shown and ID becomes SelectedValue.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboSettlementProspectReport : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboSettlementProspectReport()
        {
            // Creates only the container. Without an EndInit call the box has no items.
            InitializeComponent();
        }

        /// <summary>
        /// Controlを初期化する処理を実装します
        /// </summary>
        private void InitializeControl()
        {
            // With one row and DropDownList, the selection can only be that entry once it is
            // bound.
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;

            //Item
            var list = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(33,"決算見込額")
            };

            var dt = new System.Data.DataTable();
            // Column order does not matter, because binding goes through the column names.
            dt.Columns.Add("Name", typeof (string));
            dt.Columns.Add("ID", typeof (int));

            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }

            DisplayMember = "Name";
            ValueMember = "ID";
            // SelectedValue is then the int 33.
            DataSource = dt;
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Skipped in the designer, so the design surface shows an empty box.
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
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
