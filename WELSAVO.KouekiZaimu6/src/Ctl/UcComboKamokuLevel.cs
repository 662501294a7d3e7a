/*
 * Lists how deep an account breakdown goes, with IDs 2, 3 and 4 for down to middle, small and
 * detailed accounts. Loading happens in the InitLayout override, gated by
 * Configuration.IsDesignMode rather than the control's own DesignMode. The ISupportInitialize
 * methods are empty.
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
    public class UcComboKamokuLevel : UcMyComboBoxBase, ISupportInitialize
    {
        private IContainer components;

        public UcComboKamokuLevel()
        {
            InitializeComponent();
        }
        protected override void InitLayout()
        {
            base.InitLayout();
            // Uses Configuration.IsDesignMode, as the budget list does, instead of the DesignMode
            // property checked by most other combo boxes here.
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
        }
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            // Int32 IDs, so SelectedValue returns 2, 3 or 4 as a boxed int.
            DataTable Data = new DataTable();
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // Numbering starts at 2, so no row has ID 1; a stored level of 1 has no matching item.
            list.Add(new KeyValuePair<int, string>(2, "中科目まで"));
            list.Add(new KeyValuePair<int, string>(3, "小科目まで"));
            list.Add(new KeyValuePair<int, string>(4, "細科目まで"));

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
