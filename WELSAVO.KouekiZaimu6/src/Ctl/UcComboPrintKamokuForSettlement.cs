/*
 * Lets the user choose which accounts the settlement statement and summary table list, from three
 * rows with the literal IDs 1 to 3. It derives from UcMyComboBoxBase and builds its list from
 * InitLayout, which runs after the control is added to a container. Building is skipped while
 * Configuration.IsDesignMode is true. The ISupportInitialize methods are empty, so nothing happens
 * at EndInit. The overridden InitializeControl binds an ID/Name DataTable so that SelectedValue is
 * the int ID.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算書・総括表科目選択ルール
    /// </summary>
    public class UcComboPrintKamokuForSettlement : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// Designer container released by Dispose.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboPrintKamokuForSettlement()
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
            // The base layout step runs before the list is filled.
            base.InitLayout();

            if (!Configuration.IsDesignMode)
            {
                // Each InitLayout call rebuilds the list from scratch with a new DataTable.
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
            // 1 keeps only accounts with amounts. Rows 2 and 3 both cover every account of the
            // chosen accounting unit and differ only in whether the lower-level print option is
            // enabled (2) or disabled (3).
            items.Add(new KeyValuePair<int, string>(1, "金額のある科目のみ"));
            items.Add(new KeyValuePair<int, string>(2, "指定会計の科目全て（下階層の印字オプションを有効にする）"));
            items.Add(new KeyValuePair<int, string>(3, "指定会計の科目全て（下階層の印字オプションを無効にする）"));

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
        /// Intentionally a no-op here; filling happens in InitLayout.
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
