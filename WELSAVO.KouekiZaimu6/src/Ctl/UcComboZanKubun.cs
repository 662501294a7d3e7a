/*
 * Lists the two balance sides as signed Int16 IDs: 1 for debit balance and -1 for credit balance.
 * The rows are bound only when ISupportInitialize.EndInit runs outside DesignMode.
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
    public class UcComboZanKubun : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        private IContainer components;

        public UcComboZanKubun()
        {
            InitializeComponent();
        }
        private void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            // Int16 column, so SelectedValue is a boxed short. Comparing it with Equals against a
            // boxed int is false even for 1, so cast it to short first.
            Data.Columns.Add("ID", typeof(System.Int16));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<Int16, string>> list = new List<KeyValuePair<Int16, string>>();
            // Debit is listed first, so it is the item shown right after binding.
            list.Add(new KeyValuePair<Int16, string>(1, "借方残"));
            list.Add(new KeyValuePair<Int16, string>(-1, "貸方残"));

            foreach (KeyValuePair<Int16, string> item in list)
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
            // Skipped in the designer; at run time this is the sole point where the two rows are
            // loaded.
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
