/*
 * Lists use and don't use as IDs 1 and 0 in a fixed two-row table. The rows are bound only when
 * ISupportInitialize.EndInit runs outside DesignMode, so the list depends on the hosting container
 * calling BeginInit and EndInit.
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
    public class UcComboIsUseBitType : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        private IContainer components;

        public UcComboIsUseBitType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each call builds and binds a fresh table. The DropDownList style means users can only
        /// pick one of the two rows.
        /// </summary>
        private void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // Use is first, so it is the item shown after binding.
            list.Add(new KeyValuePair<int, string>(1, "使用する"));
            list.Add(new KeyValuePair<int, string>(0, "使用しない"));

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

        /// <summary>
        /// The DesignMode check keeps the designer from holding a bound list; at run time this is
        /// the only point where items are loaded.
        /// </summary>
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
