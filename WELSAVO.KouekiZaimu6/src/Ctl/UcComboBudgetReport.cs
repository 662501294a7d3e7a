/*
 * Lists the budget reports that can be printed, as two rows. 収支予算書 always carries the ID
 * PlanOfReceipts. 損益予算書 carries ProfitPlan_Fund when Configuration.RowMHoujin.UseFund is true and
 * ProfitPlan otherwise. The list is built once in EndInit unless Configuration.IsDesignMode is
 * set, copied into a Name/ID DataTable and bound so that SelectedValue yields the enum value as
 * int.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 予算書帳票出力対象コンボボックス
    /// </summary>
    public class UcComboBudgetReport : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Created in InitializeComponent and released by Dispose.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboBudgetReport()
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
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            var items = new List<KeyValuePair<int, string>>();

            items.Add(new KeyValuePair<int, string>((int)PrintBudgetReport.PlanOfReceipts, "収支予算書"));

            // Both branches show the same text, and only the ID changes. Code reading this control
            // must therefore switch on SelectedValue, not on the displayed name. UseFund is read
            // only when the list is built, so a later change is not reflected until EndInit runs
            // again.
            if (Configuration.RowMHoujin.UseFund)
            {
                items.Add(new KeyValuePair<int, string>((int)PrintBudgetReport.ProfitPlan_Fund, "損益予算書"));
            }
            else
            {
                items.Add(new KeyValuePair<int, string>((int)PrintBudgetReport.ProfitPlan, "損益予算書"));
            }
            

            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            // Putting Name before ID has no effect on binding, which finds the columns by name.
            dt.Columns.Add("ID", typeof(int));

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
            // Design-time detection here uses Configuration.IsDesignMode, not the control's own
            // DesignMode property.
            if (!Configuration.IsDesignMode)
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
