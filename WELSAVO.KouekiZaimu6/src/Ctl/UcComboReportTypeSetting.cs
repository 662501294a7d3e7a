/*
 * Offers two report output choices: 1 for normal and 2 for Excel output, which its label limits to
 * the ledger, budget and settlement statements. The rows are loaded only when
 * ISupportInitialize.EndInit runs outside DesignMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboReportTypeSetting : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        private IContainer components;

        public UcComboReportTypeSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds an ID and Name table from the list and binds it with DropDownList style, so free
        /// text cannot be entered.
        /// </summary>
        private void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            // Int32 IDs, so SelectedValue returns a boxed int 1 or 2.
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // Normal is listed first, so it is the item shown right after binding.
            list.Add(new KeyValuePair<int, string>(1, "通常"));
            list.Add(new KeyValuePair<int, string>(2, "EXCEL出力（元帳、予算書、決算書のみ）"));

            foreach (KeyValuePair<int, string> item in list)
            {
                DataRow dr = Data.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                Data.Rows.Add(dr);
            }

            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = Data;
        }

        #region ISupportInitialize メンバ

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (!DesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base
        /// ComboBox cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
