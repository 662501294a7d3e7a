/*
 * A drop-down-only combo box offering two fixed choices: ID 1 numbers slips automatically per
 * business, and ID 2 turns automatic numbering off. The list is built only at runtime, when the
 * designer calls EndInit. InitializeControl then binds a two-column table, so SelectedValue is the
 * int ID and the list shows the Name text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboSlipNoSetting : ComboBox, ISupportInitialize
    {
        private IContainer components = null;

        public UcComboSlipNoSetting()
        {
            InitializeComponent();
        }

        private void InitializeControl()
        {
            // DropDownList blocks typed text, so a selection can only be one of the bound rows.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            //データテーブル作成
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            var list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "事業毎に自動付番"));
            list.Add(new KeyValuePair<int, string>(2, "自動付番なし"));

            foreach(KeyValuePair<int, string> kvp in list)
            {
                var dr = dt.NewRow();
                dr["ID"] = kvp.Key;
                dr["Name"] = kvp.Value;
                dt.Rows.Add(dr);
            }

            // Both member names are set before DataSource so the binding uses them at once;
            // picking the second row gives SelectedValue 2.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Skipped in the designer so no rows are bound at design time; a control built in code
            // without EndInit keeps an empty list.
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
