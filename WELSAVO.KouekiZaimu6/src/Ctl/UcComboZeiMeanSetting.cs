/*
 * Shows a fixed two-item drop-down list that chooses between the lump-sum proportional method (1)
 * and the itemized method (2), with the int ID as SelectedValue. Styling and rows are applied only
 * when ISupportInitialize.EndInit runs outside design mode. Its InitializeComponent only sets the
 * control's Name, so components stays null and Dispose passes straight to the base class.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboZeiMeanSetting : ComboBox, System.ComponentModel.ISupportInitialize
    {
        public UcComboZeiMeanSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// これが、なぜかすぐに動いちゃうのでBeginInit/EndInitのパターンで動かす
        /// </summary>
        private void InitializeControl()
        {
            // Typed text is not accepted; only the listed rows can be chosen.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            //表示文字と値の定義
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(1, "一括比例配分方式"));
            list.Add(new KeyValuePair<int, string>(2, "個別対応方式"));

            foreach (KeyValuePair<int, string> pair in list)
            {
                DataRow dr;
                dr = dt.NewRow();
                dr["ID"] = pair.Key;
                dr["Name"] = pair.Value;
                dt.Rows.Add(dr);
            }

            // DataSource is set last, so the first bind already uses Name and ID.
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
            // In the designer the list stays unbound.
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
            this.SuspendLayout();
            // 
            // UcComboZeiMeanSetting
            // 
            this.Name = "UcComboZeiMeanSetting";
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
