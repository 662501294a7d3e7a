/*
 * Shows a fixed two-item drop-down list with values 1 and 2 for the use and do-not-use labels. The
 * constructor only creates the component container. The list is built later, when
 * ISupportInitialize.EndInit is invoked outside design mode, so a control that never receives
 * EndInit stays empty. SelectedValue then yields the int from the ID column.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboIsUse : ComboBox, System.ComponentModel.ISupportInitialize
    {
        public UcComboIsUse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// これが、なぜかすぐに動いちゃうのでBeginInit/EndInitのパターンで動かす
        /// </summary>
        private void InitializeControl()
        {
            // DropDownList prevents free typing, so the text always matches one of the two rows.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            //表示文字と値の定義
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "使用する"));
            list.Add(new KeyValuePair<int, string>(2, "使用しない"));

            foreach (KeyValuePair<int, string> pair in list)
            {
                DataRow dr;
                dr = dt.NewRow();
                dr["ID"] = pair.Key;
                dr["Name"] = pair.Value;
                dt.Rows.Add(dr);
            }

            // The members are set before DataSource, so the first binding already shows the Name
            // column and reports ID values.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = dt;
        }

        #region ISupportInitialize メンバ

        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // In the designer the list is not built, so the combo box stays unbound there.
            if (!this.DesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
