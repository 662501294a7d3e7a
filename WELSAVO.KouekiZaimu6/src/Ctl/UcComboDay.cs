/*
 * Day-of-month picker with 33 rows. The first row has ID 99 and is shown as 未選択. Next come 1
 * through 31, each shown as its own number. The last row again has ID 99 and is shown as "99". The
 * list is built in EndInit unless DesignMode is true, and is bound as an ID/Name DataTable so that
 * SelectedValue is the int ID.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 日コンボ（未選択付き）
    /// </summary>
    public class UcComboDay : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Holds the designer container; Dispose frees it when disposing is true.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboDay()
        {
            InitializeComponent();
        }

        #endregion

        // ---------------------------------------------------
        #region â– â– â–  メソッド ■■■
        // ---------------------------------------------------

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeControl()
        {
            // With 33 rows and 20 visible at a time, the open list scrolls.
            this.MaxDropDownItems = 20;
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            var items = new List<KeyValuePair<int, string>>();

            // The placeholder row goes first, so it is the top entry of the list.
            items.Add(new KeyValuePair<int, string>(99, "未選択"));

            // The loop stops before 32, so it adds days 1 to 31. The list does not depend on any
            // month, so 31 is offered in every case.
            for (var i = 1; i < 32; i++)
            {
                items.Add(new KeyValuePair<int, string>(i, i.ToString()));
            }

            items.Add(new KeyValuePair<int, string>(99, "99"));

            // Rows are added in list order, so the DataTable order is the displayed order.
            foreach (var item in items)
            {
                var dr = dt.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                dt.Rows.Add(dr);
            }

            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Skipped in the designer, so the form designer shows an empty box.
            if (!this.DesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// 使用中のリソースを破棄します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
