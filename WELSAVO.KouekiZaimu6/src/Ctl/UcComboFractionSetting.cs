/*
 * Offers three fixed rounding choices as IDs 1 to 3: truncate, round up and round half up. The
 * items are built only in ISupportInitialize.EndInit, so a control created without that call stays
 * empty.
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
    public class UcComboFractionSetting : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        private IContainer components;

        public UcComboFractionSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds an in-memory table of ID and Name and binds it. Each call creates a new table,
        /// which replaces any earlier binding.
        /// </summary>
        private void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            // Int32 column, so SelectedValue comes back as a boxed int.
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "切り捨て"));
            list.Add(new KeyValuePair<int, string>(2, "切り上げ"));
            list.Add(new KeyValuePair<int, string>(3, "四捨五入"));

            foreach (KeyValuePair<int, string> item in list)
            {
                DataRow dr = Data.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                Data.Rows.Add(dr);
            }

            // The member names are set before DataSource, so the list shows Name and yields ID
            // from the moment the table is attached.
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
