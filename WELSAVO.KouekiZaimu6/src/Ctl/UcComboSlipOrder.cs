/*
 * Shows a fixed two-item drop-down list for choosing the slip ordering, with 1 for the slip-date
 * label and 2 for the slip-number label. The list is built only when ISupportInitialize.EndInit
 * runs outside design mode; the constructor just creates the component container. Unlike the
 * sibling combo boxes, it leaves DropDownStyle and FlatStyle at their defaults, so the text
 * portion stays editable.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboSlipOrder : ComboBox, System.ComponentModel.ISupportInitialize
    {
        public UcComboSlipOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// これが、なぜかすぐに動いちゃうのでBeginInit/EndInitのパターンで動かす
        /// </summary>
        private void InitializeControl()
        {
            //表示文字と値の定義
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "伝票日付"));
            list.Add(new KeyValuePair<int, string>(2, "伝票番号"));

            foreach (KeyValuePair<int, string> pair in list)
            {
                DataRow dr;
                dr = dt.NewRow();
                dr["ID"] = pair.Key;
                dr["Name"] = pair.Value;
                dt.Rows.Add(dr);
            }

            // DataSource is assigned last, so the first binding already uses Name for display and
            // ID for the value.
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
            // This is skipped in design mode, so the designer shows the control unbound.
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
