/*
 * Shows the aggregation periods of the configured year as a drop-down of months plus the
 * settlement period, and turns the selection back into period dates and display labels. At
 * EndInit, outside the designer, FillComboData loads every period row for Configuration.Year into
 * the shared m集計期間DataTable and binds a two-column table built from the monthly and Kessan1 rows.
 * The date and label properties look up the selected ID in that same cached table, so they give
 * null or an empty string until the list has been filled and an item is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// デザイナから使用できる年月を選択するComboのコントロール
    /// </summary>
    public class UcComboMonthSelect : ComboBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Cache of all period rows for Configuration.Year, filled by FillComboData; it also keeps
        /// term types that are not offered in the list, and every getter below searches it by ID.
        /// </summary>
        private DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();

        /// <summary>
        /// 集計開始日
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                DateTime? dt = null;
                // Nothing selected gives null; otherwise SelectedValue is the int ID column bound
                // in FillComboData, and First throws if the cache holds no row with that ID.
                if (this.SelectedValue != null)
                {
                    int id = (int)this.SelectedValue;
                    dt = this.m集計期間DataTable.Where(x => x.ID == id).First().StartDate;
                }
                return dt;
            }
        }
        /// <summary>
        /// 集計終了日
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                DateTime? dt = null;
                // Same lookup as StartDate, reading EndDate of the matching row instead.
                if (this.SelectedValue != null)
                {
                    int id = (int)this.SelectedValue;
                    dt = this.m集計期間DataTable.Where(x => x.ID == id).First().EndDate;
                }
                return dt;
            }
        }

        /// <summary>
        /// 集計開始日表記
        /// </summary>
        /// <remarks>決算期間は(決)を付ける</remarks>
        public string strStartDate
        {
            get
            {
                string ret = string.Empty;
                if (this.SelectedValue != null)
                {
                    int id = (int)this.SelectedValue;
                    // The start date is formatted by FncZ.FormatJapaneseCalendar; when the
                    // matching row has a TermType above zero, its TermName is appended in
                    // parentheses, giving the formatted date followed by "(TermName)".
                    ret = FncZ.FormatJapaneseCalendar(m集計期間DataTable.Where(x => x.ID == id).First().StartDate);
                    if (m集計期間DataTable.Where(x => x.ID == id && 0 < x.TermType).Any())
                    {
                        ret += "(" + m集計期間DataTable.Where(x => x.ID == id && 0 < x.TermType).First().TermName + ")";
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// 集計終了日表記
        /// </summary>
        /// <remarks>決算期間は(決)を付ける</remarks>
        public string strEndDate
        {
            get
            {
                string ret = string.Empty;
                if (this.SelectedValue != null)
                {
                    int id = (int)this.SelectedValue;
                    // Mirrors strStartDate, using the row's EndDate.
                    ret = FncZ.FormatJapaneseCalendar(m集計期間DataTable.Where(x => x.ID == id).First().EndDate);
                    if (this.m集計期間DataTable.Where(x => x.ID == id && 0 < x.TermType).Any())
                    {
                        ret += "(" + this.m集計期間DataTable.Where(x => x.ID == id && 0 < x.TermType).First().TermName + ")";
                    }
                }
                return ret;
            }
        }

        #region 自動生成物
        private System.ComponentModel.IContainer components;

        public UcComboMonthSelect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registers the control with the given container so that disposing the container also
        /// disposes this control.
        /// </summary>
        public UcComboMonthSelect(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only the
            // base dispose runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // ISupportInitialize を使用しているので、ここには書かない。
            this.SuspendLayout();
            // 
            // UcComboMonthSelect
            // 

            this.ResumeLayout(false);
        }
        #endregion

        #region 固有処理

        /// <summary>
        /// 月のリストの取得とセットを行なう
        /// </summary>
        private void FillComboData()
        {
            // Each fill forces a selection-only, flat drop-down.
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            // データ取得（決算データ込み）
            using (M集計期間TableAdapter adapter = new M集計期間TableAdapter())
            {
                // Loads the period rows for the configured year, settlement periods included, into
                // the cached table that the properties read.
                adapter.FillByYear(m集計期間DataTable, Configuration.Year);
            }

            // ComboBoxの項目
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Name", typeof(string));
            dataTable.Columns.Add("ID", typeof(int));

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            // Only monthly rows and Kessan1 rows become items; other term types stay in the cache
            // but are not listed, and the list order follows the cache order.
            foreach (DsCalc.M集計期間Row row in m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Month || x.TermType == (int)Common.TermType.Kessan1))
            {
                // 表示名を作る
                string viewName = string.Empty;
                if (row.TermType == (int)Common.TermType.Month)
                {
                    // A monthly row is named by the month of its start date, so a row starting in
                    // April shows as 4月.
                    viewName = row.StartDate.Month + "月";
                }
                else
                {
                    viewName = row.TermName;
                }

                list.Add(new KeyValuePair<int, string>(row.ID, viewName));
            }

            foreach (KeyValuePair<int, string> item in list)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["ID"] = item.Key;
                newRow["Name"] = item.Value;
                dataTable.Rows.Add(newRow);
            }

            // Name is shown and the int ID becomes SelectedValue, which the properties cast back
            // to int.
            this.DisplayMember = "Name";
            this.ValueMember = "ID";
            this.DataSource = dataTable;
            // Sizes the drop-down to show every item without scrolling; for example, 13 items give
            // a 13-row drop-down.
            this.MaxDropDownItems = this.Items.Count;
        }
        #endregion

        #region ISupportInitialize メンバ

        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // The list is filled only here and only outside the designer, so the control stays
            // empty unless its host calls BeginInit/EndInit, as designer-generated code does.
            if (this.DesignMode == false)
            {
                FillComboData();
            }
        }

        #endregion
    }
}
