/*
 * Builds the budget report drop-down and binds it once designer initialization ends. EndInit,
 * outside design mode, calls InitializeControl, which builds a two-entry list, copies it into a
 * DataTable and binds it: Name is shown and ID becomes SelectedValue. The second entry's ID is
 * read from Configuration.RowMHoujin.UseFund when EndInit runs, so later changes to that setting
 * are not reflected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboBudgetBreakDownReport : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboBudgetBreakDownReport()
        {
            // Only creates the components container. Items are added in EndInit alone, so an
            // instance made in code without a BeginInit/EndInit pair has an empty list.
            InitializeComponent();
        }

        /// <summary>
        /// Controlを初期化する処理を実装します
        /// </summary>
        private void InitializeControl()
        {
            // DropDownList limits the choice to the bound rows; no free text can be typed.
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;

            //Item
            var list = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>((int)PrintBudgetBreakdownReport.CF,"収支予算書")
            };
            // The budget report ID depends on whether the corporation uses funds: PL_Fund when UseFund
            // is true, PL otherwise, while the label stays the same, so callers must compare
            // against both IDs.
            if (Configuration.RowMHoujin.UseFund == true)
            {
                list.Add(new KeyValuePair<int, string>((int)PrintBudgetBreakdownReport.PL_Fund, "損益予算書"));
            }
            else
            {
                list.Add(new KeyValuePair<int, string>((int)PrintBudgetBreakdownReport.PL, "損益予算書"));
            }

            var dt = new System.Data.DataTable();
            dt.Columns.Add("Name", typeof (string));
            dt.Columns.Add("ID", typeof (int));

            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }

            DisplayMember = "Name";
            ValueMember = "ID";
            // DisplayMember and ValueMember are set before binding, so SelectedValue is the int ID
            // from the table. For example, picking the first row gives
            // (int)PrintBudgetBreakdownReport.CF.
            DataSource = dt;
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Inside the designer nothing is built, so the design surface shows an empty box.
            if (!Configuration.IsDesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose. The base call runs in both
            // cases, so ComboBox's own cleanup is never skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
