/*
 * Presents a two-item print choice, 1 for print and 2 for don't print, bound from an in-memory
 * table. Unlike the EndInit-driven controls, it loads its items from the InitLayout override and
 * skips them when DesignMode is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboIsPrint :UcMyComboBoxBase, ISupportInitialize
    {
        private IContainer components;

        public UcComboIsPrint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// WinForms calls InitLayout when the control is added to a container, so the list is built
        /// at that point rather than in the constructor.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            if (!DesignMode)
            {
                InitializeControl();
            }
        }
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // These IDs are 1 and 2, not the 1 and 0 used by the bit-type print control, so stored
            // values from the two are not interchangeable.
            list.Add(new KeyValuePair<int, string>(1, "印刷する"));
            list.Add(new KeyValuePair<int, string>(2, "印刷しない"));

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
        /// Empty because loading is done in InitLayout.
        /// </summary>
        void ISupportInitialize.EndInit()
        {                        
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
