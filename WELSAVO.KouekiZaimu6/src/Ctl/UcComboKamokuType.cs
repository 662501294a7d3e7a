/*
 * Lists the seven KamokuType members from Sisan through Sisyutu, taking each entry's text from
 * LabeledEnumAttribute.GetLabel and its ID from the member cast to byte. The table is built only
 * when ISupportInitialize.EndInit runs outside DesignMode. Because the ID column is typed byte,
 * SelectedValue comes back as a boxed byte and must be cast or compared as a byte, not an int.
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
    public class UcComboKamokuType : ComboBox, ISupportInitialize
    {
        private IContainer components;

        public UcComboKamokuType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rows are appended in the order listed, so this order, not the enum's numeric order,
        /// decides how they appear.
        /// </summary>
        private void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;
            DataTable Data = new DataTable();
            // Byte column matching the (byte) casts below, so each stored ID is the member's value
            // as a byte.
            Data.Columns.Add("ID", typeof(System.Byte));
            Data.Columns.Add("Name", typeof(string));
            List<KeyValuePair<byte, string>> list = new List<KeyValuePair<Byte, string>>();
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Sisan, LabeledEnumAttribute.GetLabel(KamokuType.Sisan)));
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Fusai, LabeledEnumAttribute.GetLabel(KamokuType.Fusai)));
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Syoumi, LabeledEnumAttribute.GetLabel(KamokuType.Syoumi)));
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Syuueki, LabeledEnumAttribute.GetLabel(KamokuType.Syuueki)));
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Hiyou, LabeledEnumAttribute.GetLabel(KamokuType.Hiyou)));
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Syuunyuu, LabeledEnumAttribute.GetLabel(KamokuType.Syuunyuu)));
            list.Add(new KeyValuePair<byte, string>((byte)KamokuType.Sisyutu, LabeledEnumAttribute.GetLabel(KamokuType.Sisyutu)));

            // For example, the row for KamokuType.Fusai holds (byte)KamokuType.Fusai in ID and its
            // GetLabel text in Name.
            foreach (KeyValuePair<Byte, string> item in list)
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
            // Loads only outside DesignMode; without an EndInit call the list is empty.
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
