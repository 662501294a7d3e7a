/*
 * Shows a fixed two-item drop-down list that chooses between tax-included (1) and tax-excluded (2)
 * entry, with the int ID as SelectedValue. The constructor only creates the component container.
 * Styling and the bound list are applied when ISupportInitialize.EndInit runs outside design mode,
 * so a control that never gets EndInit stays unstyled and empty. The class is internal, so only
 * this assembly can place it on a form.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 税区分　外税差額　をcboで指定するよう変更
    /// </summary>
    internal class UcComboZeiInOutSetting: ComboBox, System.ComponentModel.ISupportInitialize
    {
        public UcComboZeiInOutSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// これが、なぜかすぐに動いちゃうのでBeginInit/EndInitのパターンで動かす
        /// </summary>
        private void InitializeControl()
        {
            // DropDownList blocks typed text, so the value always comes from one of the two rows.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            //表示文字と値の定義
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "内税"));
            list.Add(new KeyValuePair<int, string>(2, "外税"));

            foreach (KeyValuePair<int, string> pair in list)
            {
                DataRow dr;
                dr = dt.NewRow();
                dr["ID"] = pair.Key;
                dr["Name"] = pair.Value;
                dt.Rows.Add(dr);
            }

            // The binding members are set before DataSource, so the first bind shows Name and
            // returns ID.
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
            // In the designer neither the styling nor the list is applied.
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
