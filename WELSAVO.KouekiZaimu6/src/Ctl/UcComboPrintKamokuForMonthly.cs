/*
 * Selection-only drop-down for which accounts to print in monthly output: ID 1 lists only accounts
 * that have amounts (金額のある科目のみ), and ID 2 lists every account of the chosen accounting unit
 * (指定会計の科目すべて). It derives from UcMyComboBoxBase and binds its two rows in InitLayout. The
 * design-time check uses Configuration.IsDesignMode, and the constructor sets no IniFileKeyName.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 印刷する科目の選択方法
    /// </summary>
    public class UcComboPrintKamokuForMonthly : UcMyComboBoxBase, System.ComponentModel.ISupportInitialize
    {
        private System.ComponentModel.IContainer components;

        public UcComboPrintKamokuForMonthly()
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
            base.InitLayout();
            // The application-wide Configuration.IsDesignMode flag decides here, not the control's
            // own DesignMode property.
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
            // SelectedValue is 1 or 2 from these pairs; the texts are only for display.
            list.Add(new KeyValuePair<int, string>(1, "金額のある科目のみ"));
            list.Add(new KeyValuePair<int, string>(2, "指定会計の科目すべて"));
            foreach (KeyValuePair<int, string> item in list)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["ID"] = item.Key;
                newRow["Name"] = item.Value;
                dataTable.Rows.Add(newRow);
            }

            // Name is shown and the int ID is returned as the selected value.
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
        /// Does nothing, because items are bound from InitLayout.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
        }

        #endregion
    }
}
