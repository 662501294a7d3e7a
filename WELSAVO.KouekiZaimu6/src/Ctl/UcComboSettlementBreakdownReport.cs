/*
 * Lists the settlement breakdown statements available for printing, as three
 * PrintSettlementBreakdownReport rows. When Configuration.RowMHoujin.UseFund is true, the first
 * two rows are BS_Fund and PL_Fund; otherwise they are BS and PL. CF is third in both cases.
 * Labels come from LabeledEnumAttribute.GetLabel of the same member used for the ID. The list is
 * built once in EndInit, unless Configuration.IsDesignMode is true, and bound through a Name/ID
 * DataTable so that SelectedValue is the enum value as int.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算内訳書帳票出力対象コンボボックス
    /// </summary>
    public class UcComboSettlementBreakdownReport : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Created in InitializeComponent; released in Dispose.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboSettlementBreakdownReport()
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
            // DropDownList limits the choice to the bound rows.
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            var items = new List<KeyValuePair<int, string>>();

            // UseFund is checked only here, when the list is built; a later change needs EndInit
            // to run again.
            if (Configuration.RowMHoujin.UseFund)
            {
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementBreakdownReport.BS_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementBreakdownReport.BS_Fund)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementBreakdownReport.PL_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementBreakdownReport.PL_Fund)));
                // CF appears in both branches with the same ID, so only the first two rows depend
                // on UseFund.
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementBreakdownReport.CF, LabeledEnumAttribute.GetLabel(PrintSettlementBreakdownReport.CF)));
            }
            else
            {
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementBreakdownReport.BS, LabeledEnumAttribute.GetLabel(PrintSettlementBreakdownReport.BS)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementBreakdownReport.PL, LabeledEnumAttribute.GetLabel(PrintSettlementBreakdownReport.PL)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementBreakdownReport.CF, LabeledEnumAttribute.GetLabel(PrintSettlementBreakdownReport.CF)));
            }

            // Binding resolves ID and Name by column name, so the column order is irrelevant.
            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("ID", typeof(int));

            foreach (var item in items)
            {
                var dr = dt.NewRow();
                dr["ID"] = item.Key;
                dr["Name"] = item.Value;
                dt.Rows.Add(dr);
            }

            // With these members, the box shows the label and SelectedValue returns the int enum
            // value.
            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // InitializeControl is reached only from here, so without EndInit the box stays empty.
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
