/*
 * Selection-only drop-down for the direction of the difference column: ID 1 means budget minus
 * cumulative (予算-累計) and ID 2 means cumulative minus budget (累計-予算). Built on UcMyComboBoxBase, it
 * binds its two rows in InitLayout when Configuration.IsDesignMode is false. The
 * ISupportInitialize members are empty.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 差額の表示逆転
    /// </summary>
    public class UcComboSaiBudgetType : UcMyComboBoxBase, System.ComponentModel.ISupportInitialize
    {
        private System.ComponentModel.IContainer components;

        public UcComboSaiBudgetType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region UcMyComboBoxBase のオーバーライド

        /// <summary>
        /// レイアウト直前の処理
        /// </summary>
        /// <remarks>SelectIndexまでのSetting.ini復元</remarks>
        protected override void InitLayout()
        {
            // The base layout step comes first; each call outside design mode then rebuilds and
            // rebinds the table.
            base.InitLayout();
            if (Configuration.IsDesignMode == false)
            {
                InitializeControl();
            }
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void InitializeControl()
        {
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("ID", typeof(int));
            dataTable.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // Callers read SelectedValue as 1 or 2 to pick the subtraction order.
            list.Add(new KeyValuePair<int, string>(1, "予算-累計"));
            list.Add(new KeyValuePair<int, string>(2, "累計-予算"));
            foreach (KeyValuePair<int, string> item in list)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["ID"] = item.Key;
                newRow["Name"] = item.Value;
                dataTable.Rows.Add(newRow);
            }

            // Name is displayed and ID is the value member.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = dataTable;
        }

        #endregion

        #region ISupportInitialize メンバ

        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Left empty; the list comes from InitLayout.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
        }

        #endregion
    }
}
