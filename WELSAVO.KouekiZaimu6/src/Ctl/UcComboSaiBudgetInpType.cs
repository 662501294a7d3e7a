/*
 * Chooses the order of the two amount columns in the totals output for budget-versus-actual
 * comparison. ID 1 means amount 1 minus amount 2, and ID 2 means amount 2 minus amount 1. Like the
 * other UcMyComboBoxBase combos, it builds its ID/Name DataTable from InitLayout unless
 * Configuration.IsDesignMode is true. Its ISupportInitialize methods are empty, so designer
 * EndInit calls have no effect.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 合計出力(予実対比)の金額列の位置
    /// </summary>
    public class UcComboSaiBudgetInpType : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// Designer container; Dispose frees it when disposing is true.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboSaiBudgetInpType()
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
            // The base InitLayout is called before the list is built.
            base.InitLayout();

            if (!Configuration.IsDesignMode)
            {
                // Each run creates and binds a new DataTable, replacing the previous list.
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
            // IDs are plain numbers, not enum values. For example, with amount 1 = 50 and amount 2
            // = 30, row 1 describes 20 and row 2 describes -20.
            items.Add(new KeyValuePair<int, string>(1, "金額1-金額2"));
            items.Add(new KeyValuePair<int, string>(2, "金額2-金額1"));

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
        /// Empty; filling is driven by InitLayout only.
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
