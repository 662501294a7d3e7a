/*
 * Lets the user choose which accounts the daily report covers, from three rows with the literal
 * IDs 1, 2 and 3. Unlike the ComboBox-based combos here, it derives from UcMyComboBoxBase and
 * fills itself from InitLayout. WinForms calls InitLayout after the control is added to a
 * container. The fill is skipped when Configuration.IsDesignMode is true, and the
 * ISupportInitialize methods do nothing. InitializeControl overrides a base-class member and binds
 * an ID/Name DataTable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 日計表科目選択ルール
    /// </summary>
    public class UcComboPrintKamokuForDayly : UcMyComboBoxBase, ISupportInitialize
    {
        /// <summary>
        /// Container created at construction and disposed with the control.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboPrintKamokuForDayly()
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
            // The base layout step runs first, and the list is built after it.
            base.InitLayout();

            // InitLayout fires again if the control is re-added to a container, and each run
            // replaces the bound DataTable with a new one.
            if (!Configuration.IsDesignMode)
            {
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
            // The IDs are plain numbers, not enum members. 1 means accounts with transactions in
            // the period, 2 means accounts with transactions or balances, and 3 means all real
            // accounts.
            items.Add(new KeyValuePair<int, string>(1, "期間内に取引のある科目のみ"));
            items.Add(new KeyValuePair<int, string>(2, "期間内に取引/残高のある科目のみ"));
            items.Add(new KeyValuePair<int, string>(3, "実在科目すべて"));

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
        /// Left empty, so the designer's EndInit call adds nothing; the list comes only from
        /// InitLayout.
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
