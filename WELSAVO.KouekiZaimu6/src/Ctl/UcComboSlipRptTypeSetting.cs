/*
 * A drop-down-only combo box offering four fixed choices. Each has an int ID from 1 to 4 and a
 * circled-digit label from ① to ④. The items are bound only at runtime, when the designer calls
 * EndInit. InitializeControl then copies the pairs into a two-column DataTable. That table becomes
 * the DataSource, with Name shown and ID returned as SelectedValue.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboSlipRptTypeSetting : ComboBox, ISupportInitialize
    {
        private IContainer components = null;

        public UcComboSlipRptTypeSetting()
        {
            InitializeComponent();
        }

        private void InitializeControl()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            //データテーブル作成
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            // Each ID matches the digit in its label, so choosing ③ gives SelectedValue 3; the
            // list order sets the display order.
            var list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "①"));
            list.Add(new KeyValuePair<int, string>(2, "②"));
            list.Add(new KeyValuePair<int, string>(3, "③"));
            list.Add(new KeyValuePair<int, string>(4, "④"));

            foreach(KeyValuePair<int, string> kvp in list)
            {
                var dr = dt.NewRow();
                dr["ID"] = kvp.Key;
                dr["Name"] = kvp.Value;
                dt.Rows.Add(dr);
            }

            // Set before DataSource so the binding uses these columns as soon as rows are
            // attached.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Not run in the designer, so design-time instances show no items; creating the
            // control without EndInit leaves it empty.
            if (!this.DesignMode)
            {
                this.InitializeControl();
            }
        }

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
            components = new Container();
        }
    }
}
