/*
 * Chooses the direction of the difference column in the summary (settlement survey) table's totals
 * output. There are two rows: ID 1 is current year minus previous year, and ID 2 is previous year
 * minus current year. It derives from UcMyComboBoxBase and fills itself from InitLayout unless
 * Configuration.IsDesignMode is set. The ISupportInitialize methods do nothing. The result is
 * bound as an ID/Name DataTable, so SelectedValue is 1 or 2.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 総括表（決算調査表）合計出力
    /// </summary>
    public class UcComboSai : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// Container created in the constructor path and disposed with the control.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboSai()
        {
            InitializeComponent();
        }

        #endregion

        // ---------------------------------------------------
        #region â– â– â–  メソッド ■■■
        // ---------------------------------------------------

        /// <summary>
        /// レイアウト直後初期化イベント
        /// </summary>
        protected override void InitLayout()
        {
            // Runs base layout first, then fills the list.
            base.InitLayout();

            if (!Configuration.IsDesignMode)
            {
                // Re-adding the control to a container repeats this and rebinds a new table.
                InitializeControl();
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        protected override void InitializeControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;


            var dt = new DataTable();

            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            var items = new List<KeyValuePair<int, string>>();
            // The IDs are literal ints. For example, with 100 this year and 80 last year, row 1
            // names the order that gives 20 and row 2 the order that gives -20.
            items.Add(new KeyValuePair<int, string>(1, "当年-前年"));
            items.Add(new KeyValuePair<int, string>(2, "前年-当年"));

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

        /// <summary>
        /// Nothing to do here; the list is created in InitLayout.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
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
