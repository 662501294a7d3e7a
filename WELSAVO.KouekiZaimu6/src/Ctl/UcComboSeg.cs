/*
 * Lists segment types (SegType values) for callers that branch on SelectedValue, either from a
 * caller-given set or from all enum members. Both FillComboData overloads build Name/Value rows in
 * a DataTable and drop JigyoGroup or Year16 when their table adapter reports no active segment.
 * Each then binds a DataView sorted by Value and selects the first row. Nothing is filled
 * automatically: the owner must call an overload, and each call rebuilds the list. When
 * Configuration.RowMHoujin.事業区分使用 is off, the parameterless overload offers only JigyoKbn.
 */
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// セグメントﾀｲﾌﾟのコントロール
    /// </summary>
    /// <remarks>
    /// ユーザはこのｺﾝﾎﾞのselectedValueで比較して分岐を行なう
    /// </remarks>
    public class UcComboSeg : System.Windows.Forms.ComboBox
    {
        #region 自動生成物
        private System.ComponentModel.IContainer components;

        public UcComboSeg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds the control to the container so it is disposed with it.
        /// </summary>
        public UcComboSeg(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so its container is disposed together
            // with the control.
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
        #endregion

        #region 独自処理

        /// <summary>
        /// 引数で与えられたセグメントの一覧で初期化する。
        /// </summary>
        public void FillComboData(params SegType[] items)
        {
            // Arguments may come in any order and may repeat; each one that passes the activity
            // check becomes its own row, and the sorted view decides the display order.
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(SegType));
            foreach (SegType segType in items)
            {
                // A JigyoGroup or Year16 argument opens an adapter and queries its active-segment
                // count; a count of 0 skips it with continue, so that segment cannot be chosen
                // while none is active.
                if (segType == SegType.JigyoGroup)
                {
                    using (M事業グループTableAdapter adapter = new M事業グループTableAdapter())
                    {
                        if (adapter.GetCountActiveSeg().Value == 0)
                        {
                            continue;
                        }
                    }
                }
                else if (segType == SegType.Year16)
                {
                    using (MSeg16YearTableAdapter adapter = new MSeg16YearTableAdapter())
                    {
                        if (adapter.GetCountActiveSeg().Value == 0)
                        {
                            continue;
                        }
                    }
                }
                var row = table.NewRow();
                row["Name"] = LabeledEnumAttribute.GetLabel(segType);
                row["Value"] = segType;
                table.Rows.Add(row);
            }
            table.AcceptChanges();

            // The view sorts by the Value column, so items appear in ascending SegType value
            // rather than in argument order.
            this.DataSource = new DataView(table, "", "Value", DataViewRowState.CurrentRows);
            this.DisplayMember = "Name";
            this.ValueMember = "Value";
            // Selects the first sorted item; this setter throws when no row survived, so callers
            // need to pass at least one segment that will be kept.
            this.SelectedIndex = 0;
        }

        /// <summary>
        /// 使用できるセグメントの一覧で初期化する。
        /// </summary>
        public void FillComboData()
        {
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(SegType));
            // ﾃﾞｻﾞｲﾅからの設置時に空を渡すと更新時にｴﾗｰになるので入れておく。
            if (Configuration.RowMHoujin.事業区分使用)
            {
                // Walks every SegType member except Non, applying the same active-count check as
                // the other overload.
                foreach (object item in System.Enum.GetValues(typeof(SegType)))
                {
                    if ((SegType)item != SegType.Non)
                    {
                        if ((SegType)item == SegType.JigyoGroup)
                        {
                            using (M事業グループTableAdapter adapter = new M事業グループTableAdapter())
                            {
                                if (adapter.GetCountActiveSeg().Value == 0)
                                {
                                    continue;
                                }
                            }
                        }
                        else if ((SegType)item == SegType.Year16)
                        {
                            using (MSeg16YearTableAdapter adapter = new MSeg16YearTableAdapter())
                            {
                                if (adapter.GetCountActiveSeg().Value == 0)
                                {
                                    continue;
                                }
                            }
                        }
                        DataRow newRow = table.NewRow();
                        newRow["Name"] = LabeledEnumAttribute.GetLabel((Enum)item);
                        newRow["Value"] = item;
                        table.Rows.Add(newRow);
                    }
                }
            }
            else
            {
                // Without 事業区分使用, only JigyoKbn is offered, labeled 会計区分 directly instead of
                // through LabeledEnumAttribute.
                table.Rows.Add("会計区分", SegType.JigyoKbn);
            }
            // Marks the rows Unchanged; the view's CurrentRows state still includes them.
            table.AcceptChanges();

            this.DataSource = new DataView(table, "", "Value", DataViewRowState.CurrentRows);
            this.DisplayMember = "Name";
            this.ValueMember = "Value";
            // The first row in sorted order is selected, so SelectedValue holds a SegType as soon
            // as this method returns.
            this.SelectedIndex = 0;
        }

        #endregion
    }
}
