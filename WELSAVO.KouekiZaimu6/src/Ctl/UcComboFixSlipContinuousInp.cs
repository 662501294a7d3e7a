/*
 * Provides a drop-down with two fixed choices, IDs 1 and 2, bound after designer initialization
 * ends. EndInit checks the control's own DesignMode flag. At run time it calls InitializeControl,
 * which copies the fixed list into an ID/Name DataTable and binds it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboFixSlipContinuousInp : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboFixSlipContinuousInp()
        {
            // No items exist until EndInit runs, so an instance made in code without
            // BeginInit/EndInit stays empty.
            InitializeComponent();
        }

        /// <summary>
        /// Controlを初期化する処理を実装します
        /// </summary>
        private void InitializeControl()
        {
            // DropDownList means the value can only be one of the two bound IDs.
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;

            //Item
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            var list = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, "通常"),
                new KeyValuePair<int, string>(2, "複数入力可"),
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
            // After binding, SelectedValue returns 1 or 2 as an int from the ID column, matching
            // the list order.
            DataSource = dt;
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // DesignMode is true only while the control is sited in a designer, so at run time the
            // list is built here.
            if (!this.DesignMode)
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
