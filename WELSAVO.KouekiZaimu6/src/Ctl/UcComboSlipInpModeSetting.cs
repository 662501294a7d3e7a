/*
 * Offers three slip input modes: 1 for one-to-one, 2 for one-to-many, and 3 to reuse the mode in
 * effect when slip input was last closed. The table is built and bound only when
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
    public class UcComboSlipInpModeSetting : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        private IContainer components;

        public UcComboSlipInpModeSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds rows in list order, so the IDs appear as 1, 2 and 3, and each call replaces the
        /// previous binding.
        /// </summary>
        private void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            // Int32 ID column, so SelectedValue is a boxed int from 1 to 3.
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "1対1"));
            list.Add(new KeyValuePair<int, string>(2, "1対多"));
            // ID 3 does not name a mode itself; its label refers to the mode used when slip input
            // last ended.
            list.Add(new KeyValuePair<int, string>(3, "前回伝票入力を終了したときのモード"));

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
