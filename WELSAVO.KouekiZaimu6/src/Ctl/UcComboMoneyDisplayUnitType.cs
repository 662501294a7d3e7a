/*
 * Offers the two MoneyDisplayUnitType members as a drop-down, bound after designer initialization
 * ends. EndInit, when Configuration.IsDesignMode is false, calls InitializeControl. That method
 * takes each member's int value as the ID and its LabeledEnumAttribute.GetLabel text as the Name,
 * then binds the resulting DataTable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcComboMoneyDisplayUnitType : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// 必要なデザイナ変数です。<br />
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UcComboMoneyDisplayUnitType()
        {
            // Creates only the container. Without an EndInit call the list has no items.
            InitializeComponent();
        }

        /// <summary>
        /// Controlを初期化する処理を実装します
        /// </summary>
        private void InitializeControl()
        {
            // DropDownList keeps the value to one of the two enum members.
            DropDownStyle = ComboBoxStyle.DropDownList;
            FlatStyle = FlatStyle.Flat;

            //Item

            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            var list = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>((int)MoneyDisplayUnitType.type1, LabeledEnumAttribute.GetLabel(MoneyDisplayUnitType.type1)),
                new KeyValuePair<int, string>((int)MoneyDisplayUnitType.type2, LabeledEnumAttribute.GetLabel(MoneyDisplayUnitType.type2))
            };
            foreach (var item in list)
            {
                System.Data.DataRow dtrow = dt.NewRow();
                dtrow["ID"] = item.Key;
                dtrow["Name"] = item.Value;
                dt.Rows.Add(dtrow);
            }

            DisplayMember = "Name";
            ValueMember = "ID";
            // SelectedValue is the int value of type1 or type2, so it can be cast back to
            // MoneyDisplayUnitType.
            DataSource = dt;
        }

        #region ISupportInitializeの実装

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Skipped in the designer, so the design surface shows an empty box.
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
            // The container is disposed only on an explicit dispose; the base cleanup runs either
            // way.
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
