/*
 * Presents print and don't print as IDs 1 and 0, values that fit a bit-style field. Items are
 * built in InitializeControl, called from the InitLayout override when WinForms lays out the
 * control, except when DesignMode is true.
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
    public class UcComboIsPrintBitType : UcMyComboBoxBase, ISupportInitialize
    {
        //デフォルト値
        private const int DEF_VALUE = 0;

        private IContainer components;

        public UcComboIsPrintBitType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The base InitLayout runs first, then the items are added; in the designer the list stays
        /// empty.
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
            // Int32 ID column, so SelectedValue is a boxed int 1 or 0, not a bool.
            DataTable Data = new DataTable();
            Data.Columns.Add("ID", typeof(System.Int32));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // Print is listed first, so after binding it is the item the list starts on.
            list.Add(new KeyValuePair<int, string>(1, "印刷する"));
            list.Add(new KeyValuePair<int, string>(0, "印刷しない"));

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
        /// No work here; InitLayout does the loading.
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
