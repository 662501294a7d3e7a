/*
 * Lists the settlement statements available for printing. Building the list is split in two. The
 * parameterless InitializeControl chooses four PrintSettlementReport rows: BS, PL, CF and PLComp,
 * or their _Fund variants (CF excepted) when Configuration.RowMHoujin.UseFund is true. It then
 * hands them to the public overload, which styles the box and binds a Name/ID DataTable. EndInit
 * runs the parameterless path unless Configuration.IsDesignMode is true. Other code can call the
 * overload directly to replace the list with any set of pairs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算書帳票出力対象コンボボックス
    /// </summary>
    public class UcComboSettlementReport : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Designer container created at construction, released by Dispose.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboSettlementReport()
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
            // Pairs are collected here, and all styling and binding is left to the overload.
            var items = new List<KeyValuePair<int, string>>();

            // UseFund is read only at list-building time and picks the _Fund members for three of
            // the four rows.
            if (Configuration.RowMHoujin.UseFund)
            {
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.BS_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementReport.BS_Fund)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.PL_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementReport.PL_Fund)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.CF, LabeledEnumAttribute.GetLabel(PrintSettlementReport.CF)));
                // The fourth row, PLComp or PLComp_Fund, is what this list adds beyond the
                // interim-settlement combo's three rows.
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.PLComp_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementReport.PLComp_Fund)));
            }
            else
            {
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.BS, LabeledEnumAttribute.GetLabel(PrintSettlementReport.BS)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.PL, LabeledEnumAttribute.GetLabel(PrintSettlementReport.PL)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.CF, LabeledEnumAttribute.GetLabel(PrintSettlementReport.CF)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.PLComp, LabeledEnumAttribute.GetLabel(PrintSettlementReport.PLComp)));
            }

            // The overload does the DataTable building, so this call is what actually makes the
            // rows visible.
            InitializeControl(items);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void InitializeControl(List<KeyValuePair<int, string>> items)
        {
            // The styling lives in the public overload, so callers that supply their own pairs get
            // the same DropDownList and Flat look.
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            // A new table is created on each call, so calling the overload again replaces the
            // whole list rather than appending to it.
            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("ID", typeof(int));

            // An empty list binds an empty table and leaves the box with no items; a null list
            // throws at this foreach.
            foreach (var item in items)
            {
                var dr = dt.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                dt.Rows.Add(dr);
            }

            DisplayMember = "Name";
            ValueMember = "ID";
            // Assigned after DisplayMember and ValueMember, binding the rows so that SelectedValue
            // is the int ID.
            DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // This is the only caller of the parameterless InitializeControl shown here.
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
