/*
 * Offers the monthly report types as a drop-down whose values are the int codes of
 * Common.PrintMonthlyReport and whose texts come from each member's label attribute. The list is
 * built in EndInit when Configuration.IsDesignMode is false. The first four entries depend on
 * Configuration.RowMHoujin.UseFund, and six more follow in both cases, giving ten items in a fixed
 * order. Callers read SelectedValue as a PrintMonthlyReport code.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    // 月次帳票の種類
    public class UcComboMonthlyReport : ComboBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Created in InitializeComponent so that the Dispose check finds it and disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboMonthlyReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Builds the item list and binds it; it is called only from EndInit, so the combo stays
        /// empty if the host never runs BeginInit/EndInit.
        /// </summary>
        private void InitializeControl()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
            // When funds are in use, BS, PL and the comparison report are swapped for their fund
            // variants, which have different IDs. CF is the same in both branches.
            if (Configuration.RowMHoujin.UseFund == true)
            {
                // Texts come from LabeledEnumAttribute.GetLabel, so changing a label changes what
                // is shown but not the ID stored in SelectedValue.
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.BS_Fund, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.BS_Fund)));
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.PL_Fund, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.PL_Fund)));
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.CF, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.CF)));
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.PLComp_Fund, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.PLComp_Fund)));
            }
            else
            {
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.BS, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.BS)));
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.PL, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.PL)));
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.CF, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.CF)));
                items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.PLComp, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.PLComp)));
            }
            // These six entries are added after the branch whatever UseFund is, so the fund
            // setting changes only the first four IDs while every position stays the same.
            items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.TotalBalanceSheetA, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.TotalBalanceSheetA)));
            items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.TotalBalanceSheetB, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.TotalBalanceSheetB)));
            items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.TransitionReportCF, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.TransitionReportCF)));
            items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.TransitionReportPL, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.TransitionReportPL)));
            items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.HojyoCF, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.HojyoCF)));
            items.Add(new KeyValuePair<int, string>((int)Common.PrintMonthlyReport.HojyoPL, Common.LabeledEnumAttribute.GetLabel(Common.PrintMonthlyReport.HojyoPL)));

            // ComboBoxの項目
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Name", typeof(string));
            dataTable.Columns.Add("ID", typeof(int));

            // Rows keep the list order, which becomes the drop-down order.
            foreach (KeyValuePair<int, string> item in items)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["ID"] = item.Key;
                newRow["Name"] = item.Value;
                dataTable.Rows.Add(newRow);
            }

            // Name is displayed, and the int ID is what SelectedValue returns.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = dataTable;
        }

        #region ISupportInitialize メンバ

        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // Skipping this in design mode keeps the designer from reading
            // Configuration.RowMHoujin while the form is being laid out.
            if (Configuration.IsDesignMode == false)
            {
                InitializeControl();
            }
        }

        #endregion
    }
}
