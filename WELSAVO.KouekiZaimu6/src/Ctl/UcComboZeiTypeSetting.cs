/*
 * A drop-down-list ComboBox offering three fixed tax-type entries with integer IDs 1, 2 and 3. The
 * list is built only in ISupportInitialize.EndInit, and only at run time, so the designer shows an
 * empty box. SelectedValue yields the ID and the text shows the name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

#region 固定部

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcComboZeiTypeSetting : ComboBox, ISupportInitialize
    {

        public UcComboZeiTypeSetting()
        {
            this.InitializeComponent();
        }

        private void InitializeControl()
        {
            // データソースを作る。
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            DataTable dtChk = new DataTable();
            dtChk.Columns.Add("ID", typeof(int));
            dtChk.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int,string>> lsChk = new List<KeyValuePair<int, string>>();
            lsChk.Add(new KeyValuePair<int, string>(1, "本則課税"));
            lsChk.Add(new KeyValuePair<int, string>(2, "簡易課税"));
            lsChk.Add(new KeyValuePair<int, string>(3, "処理しない"));

            foreach (KeyValuePair<int, string> item in lsChk)
            {
                DataRow dr = dtChk.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                dtChk.Rows.Add(dr);
            }

            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource so that binding the table
            // picks up the Name and ID columns directly.
            this.DataSource = dtChk;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Skipping this in design mode keeps the designer from building and serializing the
            // runtime list.
            if (!DesignMode)
            {
                this.InitializeControl();
            }
        }
    }
}
#endregion
