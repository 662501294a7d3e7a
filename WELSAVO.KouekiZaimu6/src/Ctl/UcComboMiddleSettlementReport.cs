/*
 * Picks which statement to print for the interim settlement. The choice is three rows drawn from
 * PrintSettlementReport, with labels from LabeledEnumAttribute.GetLabel. When
 * Configuration.RowMHoujin.UseFund is true, the balance-sheet and P/L rows use the _Fund variants
 * BS_Fund and PL_Fund; otherwise they use BS and PL. The CF row is the same in both cases. The
 * list is built once in EndInit, unless Configuration.IsDesignMode is true, and bound as a Name/ID
 * DataTable whose ID column holds the enum value as int.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 想定決算書帳票出力対象コンボボックス
    /// </summary>
    public class UcComboMiddleSettlementReport : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// Designer container, created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;

        // ---------------------------------------------------
        #region â– â– â–  コンストラクタ ■■■
        // ---------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcComboMiddleSettlementReport()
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
            // DropDownList plus Flat styling is shared by every combo of this kind shown here.
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;

            var items = new List<KeyValuePair<int, string>>();

            // UseFund is read once, at list-building time, and decides which enum members end up
            // as IDs.
            if (Configuration.RowMHoujin.UseFund)
            {
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.BS_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementReport.BS_Fund)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.PL_Fund, LabeledEnumAttribute.GetLabel(PrintSettlementReport.PL_Fund)));
                // CF is added in both branches, so the third row has the same ID whatever UseFund
                // is.
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.CF, LabeledEnumAttribute.GetLabel(PrintSettlementReport.CF)));
            }
            else
            {
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.BS, LabeledEnumAttribute.GetLabel(PrintSettlementReport.BS)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.PL, LabeledEnumAttribute.GetLabel(PrintSettlementReport.PL)));
                items.Add(new KeyValuePair<int, string>((int)PrintSettlementReport.CF, LabeledEnumAttribute.GetLabel(PrintSettlementReport.CF)));
            }

            // Columns are matched by name when binding, so their order here does not matter.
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

            // ValueMember ID makes SelectedValue the int enum value rather than the label.
            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = dt;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Skipped at design time, so the designer shows an empty box.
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
