/*
 * Offers four bracket styles as IDs 0 to 3: none, then the sample figure 999,999,999 wrapped in
 * round, square or angle brackets, so each label shows the style itself. Items are loaded from the
 * InitLayout override outside DesignMode, and the ISupportInitialize methods do nothing.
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
    public class UcComboKako : UcMyComboBoxBase, ISupportInitialize
    {
        //デフォルト値
        private const int DEF_VALUE = 0;

        private IContainer components;

        public UcComboKako()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs when WinForms lays the control out in its parent, so the list is built there
        /// instead of in the constructor.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            if (!this.DesignMode)
            {
                InitializeControl();
            }
        }

        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            // Int32 ID column, so SelectedValue is a boxed int from 0 to 3.
            DataTable Data = new DataTable();
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // ID 0 is the no-bracket choice and is listed first, so it is the item shown right
            // after binding.
            list.Add(new KeyValuePair<int, string>(0, "なし"));
            list.Add(new KeyValuePair<int, string>(1, "(999,999,999)"));
            list.Add(new KeyValuePair<int, string>(2, "[999,999,999]"));
            list.Add(new KeyValuePair<int, string>(3, "<999,999,999>"));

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
