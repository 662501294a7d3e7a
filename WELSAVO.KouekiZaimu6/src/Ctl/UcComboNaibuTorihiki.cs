/*
 * Lets the user choose whether internal transactions are shown offset (ID 1) or not offset (ID 2),
 * using a selection-only drop-down built on UcMyComboBoxBase. The constructor passes the base
 * class the key 内部取引の金額 through IniFileKeyName. The list is built in InitLayout outside the
 * designer rather than in EndInit, which is left empty.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 表示の内部取引の種類
    /// </summary>
    public class UcComboNaibuTorihiki : UcMyComboBoxBase, System.ComponentModel.ISupportInitialize
    {
        private const int DEF_VALUE = 1;
        private System.ComponentModel.IContainer components;

        public UcComboNaibuTorihiki()
        {
            InitializeComponent();
            // Assigned in the constructor, so the key is already set by the time InitLayout runs.
            this.IniFileKeyName = "内部取引の金額";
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
            // The base InitLayout runs first, and the items are bound after it; each run outside
            // the designer replaces the DataSource with a fresh two-row table.
            base.InitLayout();
            if (DesignMode == false)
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
            // IDs 1 and 2 are the values callers receive through SelectedValue; the display texts
            // are fixed here rather than read from an enum.
            list.Add(new KeyValuePair<int, string>(1, "相殺して表示する"));
            list.Add(new KeyValuePair<int, string>(2, "相殺せずに表示する"));
            foreach (KeyValuePair<int, string> item in list)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["ID"] = item.Key;
                newRow["Name"] = item.Value;
                dataTable.Rows.Add(newRow);
            }

            // Name is displayed, and the int ID becomes SelectedValue.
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
        /// Left empty because filling happens in InitLayout, so designer BeginInit/EndInit calls
        /// change nothing.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
        }

        #endregion

    }
}
